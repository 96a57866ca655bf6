/*
 * Checks AuswahlArtikel's serialization round trip, its display and equality rules and its
 * IAbbildung view with xUnit. NeuerArtikel builds one fully filled article that each test starts
 * from, so separate identical instances are available for the equality checks. The round trip goes
 * through Draht, which serializes by the declared type.
 */
using System;
using System.Xml.Linq;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Interfaces;
using Xunit;

namespace Globaledefinitionen.WebKatalog.Backend.Tests
{
    public class AuswahlArtikelTests
    {
        private static AuswahlArtikel NeuerArtikel()
        {
            return new AuswahlArtikel
            {
                KatalogKey = 1,
                ArtikelKey = 2,
                BestellNrLieferant = "B-100",
                EkBrutto = 12.50m,
                VkSoll = 24.99m,
                PS = 1,
                Ean = "4006381333931",
                LetzeArtikelaenderung = new DateTime(2026, 11, 30, 8, 15, 0),
                Mandant = 3
            };
        }

        [Fact]
        public void ArtikelKommtUeberDenDrahtZurueck()
        {
            string xml = Draht.Schreibe(NeuerArtikel());
            XElement wurzel = XElement.Parse(xml);
            // The root element must carry the type name in the NameSpaces.WebKatalog namespace, so
            // the contract namespace is part of what is checked here.
            Assert.Equal(XName.Get("AuswahlArtikel", NameSpaces.WebKatalog), wurzel.Name);

            AuswahlArtikel zurueck = Draht.Lies<AuswahlArtikel>(xml);
            Assert.Equal(1, zurueck.KatalogKey);
            Assert.Equal(2, zurueck.ArtikelKey);
            Assert.Equal("B-100", zurueck.BestellNrLieferant);
            Assert.Equal(12.50m, zurueck.EkBrutto);
            Assert.Equal(24.99m, zurueck.VkSoll);
            Assert.Equal((short)1, zurueck.PS);
            Assert.Equal("4006381333931", zurueck.Ean);
            Assert.Equal(new DateTime(2026, 11, 30, 8, 15, 0), zurueck.LetzeArtikelaenderung);
            // Mandant was set to 3 but is expected back as 0, so the test treats it as not written
            // to the XML.
            Assert.Equal(0, zurueck.Mandant);

            IAbbildung abbildung = NeuerArtikel();
            // Through IAbbildung the three identity members are expected to be empty strings,
            // while Mandant keeps the 3 set in NeuerArtikel.
            Assert.Equal("", abbildung.Kennzeichen);
            Assert.Equal("", abbildung.Schluessel);
            Assert.Equal("", abbildung.Bezeichnung);
            Assert.Equal(3, abbildung.Mandant);
        }

        /// <summary>
        /// Only the dotted range is expected to come back split onto two lines at the separator;
        /// the week range and null pass through unchanged.
        /// </summary>
        [Theory]
        [InlineData("01.03.2027 - 30.04.2027", "01.03.2027\r\n30.04.2027")]
        [InlineData("KW10 - KW12", "KW10 - KW12")]
        [InlineData(null, null)]
        public void LieferterminperiodeWirdNurLangZweizeilig(string gesetzt, string erwartet)
        {
            Assert.Equal(erwartet, new AuswahlArtikel { Lieferterminperiode = gesetzt }.Lieferterminperiode);
        }

        [Fact]
        public void AnzeigeRegelnFolgenPsSortimentUndKeys()
        {
            AuswahlArtikel artikel = NeuerArtikel();
            // HatPreisspruenge follows PS (1 gives true, 0 gives false) and HatSortiment follows
            // Sortiment (unset gives false, 2 gives true).
            Assert.True(artikel.HatPreisspruenge);
            Assert.False(artikel.HatSortiment);
            artikel.PS = 0;
            artikel.Sortiment = 2;
            Assert.False(artikel.HatPreisspruenge);
            Assert.True(artikel.HatSortiment);
            Assert.Equal("KatalogKey 1, ArtikelKey 2", artikel.ToString());
        }

        [Fact]
        public void GleicheWerteSindGleichAndereNicht()
        {
            AuswahlArtikel artikel = NeuerArtikel();
            AuswahlArtikel gleich = NeuerArtikel();
            // Two separately built articles with the same values must be equal and share a hash
            // code; changing VkSoll alone must break equality, and null or a string matching
            // ToString must never count as equal.
            Assert.True(artikel.Equals(gleich));
            Assert.Equal(artikel.GetHashCode(), gleich.GetHashCode());

            gleich.VkSoll = 19.99m;
            Assert.False(artikel.Equals(gleich));
            Assert.False(artikel.Equals(null));
            Assert.False(artikel.Equals("KatalogKey 1, ArtikelKey 2"));
        }
    }
}
