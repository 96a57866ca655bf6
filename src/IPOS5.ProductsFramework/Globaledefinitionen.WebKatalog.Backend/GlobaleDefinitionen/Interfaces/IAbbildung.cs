/*
 * Read-only Kennzeichen, Schluessel and Bezeichnung plus a settable byte Mandant.
 */
using System;

namespace GlobaleDefinitionen.Interfaces
{
    public interface IAbbildung
    {
        IComparable Kennzeichen { get; }

        object Schluessel { get; }

        string Bezeichnung { get; }

        byte Mandant { get; set; }
    }
}
