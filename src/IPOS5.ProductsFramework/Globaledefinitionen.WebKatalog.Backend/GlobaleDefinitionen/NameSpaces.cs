/*
 * Supplies the XML namespace shared by the web catalog data contracts.
 */
namespace GlobaleDefinitionen
{
    public class NameSpaces
    {
        public const string WebKatalog = "http://www.katalogdienst.example";
    }
}
