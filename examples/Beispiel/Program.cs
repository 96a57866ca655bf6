/*
 * Runs three sample objects through a DataContractSerializer round trip and prints both the XML
 * produced and selected fields of the object read back. Main builds an AuswahlArtikel, a
 * SchaufensterArtikelImport with two Sfia entries and a WebServiceBild, and hands each one to
 * SendeUndLies. SendeUndLies serializes by the static type, writes the indented XML to the console
 * and deserializes from the same in-memory stream. The printed values therefore show what survives
 * the wire, not the objects built in Main.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using GlobaleDefinitionen;
using Implementationen.WebService;

namespace Beispiel
{
    public class Program
    {
        public static void Main()
        {
            AuswahlArtikel artikel = SendeUndLies(new AuswahlArtikel
            {
                KatalogKey = 1,
                ArtikelKey = 2,
                Ean = "4006381333931",
                VkSoll = 49.95m,
                Lieferterminperiode = "01.03.2027 - 30.04.2027"
            });
            Console.WriteLine("Zurueck: {0}, Ean {1}, VkSoll {2}", artikel, artikel.Ean, artikel.VkSoll);
            Console.WriteLine("Lieferterminperiode:\n{0}", artikel.Lieferterminperiode);

            SchaufensterArtikelImport import = SendeUndLies(new SchaufensterArtikelImport
            {
                ArtikelListe = new List<Sfia>
                {
                    new Sfia { Key = 10, Eans = new List<string> { "4006381333931", "4006381333948" } },
                    new Sfia { Key = 11, Eans = new List<string> { "5901234123457" } }
                }
            });
            foreach (Sfia sfia in import.ArtikelListe)
            {
                Console.WriteLine("Zurueck: Sfia {0}, Eans {1}", sfia.Key, String.Join(", ", sfia.Eans));
            }

            WebServiceBild bild = SendeUndLies(new WebServiceBild
            {
                Ean = "4006381333931",
                Bild = new byte[] { 1, 2, 3 },
                BildKlein = new byte[] { 4 }
            });
            Console.WriteLine("Zurueck: Bild {0}, {1} Bytes, klein {2} Bytes", bild.Ean, bild.Bild.Length, bild.BildKlein.Length);
        }

        private static T SendeUndLies<T>(T wert)
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            MemoryStream stream = new MemoryStream();
            // Disposing the writer flushes the XML into the stream before ToArray reads it; the
            // stream itself stays open, so it can still be rewound and read.
            using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true }))
            {
                serializer.WriteObject(writer, wert);
            }
            Console.WriteLine(Encoding.UTF8.GetString(stream.ToArray()));
            // Writing left the position at the end of the XML, so reading without rewinding would
            // find no data.
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }
    }
}
