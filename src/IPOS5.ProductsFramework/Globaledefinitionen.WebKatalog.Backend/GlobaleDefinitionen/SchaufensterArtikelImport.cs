/*
 * Wraps a list of Sfia entries, each a key with its EAN strings, as a web catalog import payload.
 * Every identity member of Sfia throws NotSupportedException, so an Sfia only carries Key, Eans
 * and Mandant. It must not be passed to code that reads those identity members.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    [DataContract(Namespace = NameSpaces.WebKatalog)]
    public class SchaufensterArtikelImport
    {
        /// <summary>
        /// Public field rather than property. It is left null when the incoming message omits it,
        /// so check it before iterating.
        /// </summary>
        [DataMember]
        public IList<Sfia> ArtikelListe;
    }

    public class Sfia : AbbildungBasis, IAbbildung
    {
        [DataMember]
        public int Key { get; set; }
        [DataMember]
        public IList<string> Eans { get; set; }

        /// <summary>
        /// Throws on every call, as do the three overrides below, instead of yielding ID parts.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
                throw new NotSupportedException();
        }

        public override IComparable Kennzeichen
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public override object Schluessel
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public override string Bezeichnung
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public byte Mandant { get; set; }
    }
    
}
