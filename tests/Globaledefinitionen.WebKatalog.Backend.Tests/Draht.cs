/*
 * Serializes a value to a UTF-8 XML string and back with a DataContractSerializer built for the
 * static type T, so tests can inspect the wire form and the restored object.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Text;

namespace Globaledefinitionen.WebKatalog.Backend.Tests
{
    internal static class Draht
    {
        public static string Schreibe<T>(T wert)
        {
            MemoryStream stream = new MemoryStream();
            new DataContractSerializer(typeof(T)).WriteObject(stream, wert);
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        public static T Lies<T>(string xml)
        {
            return (T)new DataContractSerializer(typeof(T)).ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(xml)));
        }
    }
}
