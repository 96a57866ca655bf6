/*
 * Carries an image keyed by EAN for the web catalog service, as the full-size Bild and the smaller
 * BildKlein. Equality and hashing use only Ean and Bild, so two objects that differ only in
 * BildKlein count as equal.
 */
using System;
using System.Runtime.Serialization;
using GlobaleDefinitionen;

namespace Implementationen.WebService
{
    [DataContract(Name = "WebServiceBild",
        Namespace = NameSpaces.WebKatalog)]
    public class WebServiceBild
    {
        [DataMember()]
        public string Ean { get; set; }
        [DataMember()]
        public byte[] Bild { get; set; }
        [DataMember]
        public byte[] BildKlein { get; set; }

        protected bool Equals(WebServiceBild other)
        {
            // Bild is compared through object.Equals, which for arrays means by reference, so
            // identical bytes in separate arrays are unequal. GetHashCode hashes the same
            // reference, which keeps the two methods consistent.
            return string.Equals(Ean, other.Ean) && Equals(Bild, other.Bild);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((WebServiceBild) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (Ean != null ? Ean.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Bild != null ? Bild.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
