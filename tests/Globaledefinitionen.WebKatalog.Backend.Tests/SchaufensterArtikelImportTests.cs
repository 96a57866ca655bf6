/*
 * Checks that a SchaufensterArtikelImport keeps the order and contents of its Sfia list and of
 * each EAN list across a serialization round trip through Draht, and that the IAbbildung members
 * of a restored Sfia refuse access.
 */
using System;
using System.Collections.Generic;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Interfaces;
using Xunit;

namespace Globaledefinitionen.WebKatalog.Backend.Tests
{
    public class SchaufensterArtikelImportTests
    {
        [Fact]
        public void ImportKommtMitAllenKeysUndEansZurueck()
        {
            SchaufensterArtikelImport import = new SchaufensterArtikelImport
            {
                ArtikelListe = new List<Sfia>
                {
                    new Sfia { Key = 10, Eans = new List<string> { "4006381333931", "4006381333948" } },
                    new Sfia { Key = 11, Eans = new List<string> { "5901234123457" } }
                }
            };

            SchaufensterArtikelImport zurueck = Draht.Lies<SchaufensterArtikelImport>(Draht.Schreibe(import));

            // Indexing by position checks that list order survives, not only the set of keys.
            Assert.Equal(new[] { 10, 11 }, new[] { zurueck.ArtikelListe[0].Key, zurueck.ArtikelListe[1].Key });
            Assert.Equal(new[] { "4006381333931", "4006381333948" }, zurueck.ArtikelListe[0].Eans);
            Assert.Equal(new[] { "5901234123457" }, zurueck.ArtikelListe[1].Eans);

            IAbbildung sfia = zurueck.ArtikelListe[0];
            // Each identity member is expected to throw NotSupportedException rather than return a
            // value.
            Assert.Throws<NotSupportedException>(() => sfia.Kennzeichen);
            Assert.Throws<NotSupportedException>(() => sfia.Schluessel);
            Assert.Throws<NotSupportedException>(() => sfia.Bezeichnung);
        }
    }
}
