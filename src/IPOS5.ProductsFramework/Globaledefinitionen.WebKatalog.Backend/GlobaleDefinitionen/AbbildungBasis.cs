/*
 * Abstract data-contract base in the NameSpaces.WebKatalog namespace whose derived types must
 * supply an ID dictionary plus Kennzeichen, Schluessel and Bezeichnung.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    [DataContract(Namespace = NameSpaces.WebKatalog)]
    public abstract class AbbildungBasis
    {
        protected abstract Dictionary<string, object> _ErmittleID();

        public abstract IComparable Kennzeichen { get; }

        public abstract object Schluessel { get; }

        public abstract string Bezeichnung { get; }
    }
}
