/*
 * Holds one catalog article row as a WCF data contract for the web catalog: supplier and
 * manufacturer order data, catalog info, order and delivery windows, prices and an image. The
 * Lieferterminperiode getter reformats its stored text for display. The identity overrides return
 * fixed empty values, so instances are told apart only through the member-wise Equals and the
 * matching GetHashCode. Both use the same subset of fields, so equal instances always hash alike,
 * and Mandant takes part in both even though it is not serialized.
 */
using System;
using System.Collections.Generic;
using GlobaleDefinitionen;
using System.Diagnostics.Contracts;
using System.Linq;
using GlobaleDefinitionen.Interfaces;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    [DataContract(Namespace = NameSpaces.WebKatalog)]
    public class AuswahlArtikel : AbbildungBasis, IAbbildung
    {
        [DataMember]
        public Int32 KatalogKey { get; set; }

		[DataMember(Order = 1)]
		public Int32 ArtikelKey { get; set; }

        [DataMember(Order = 2)]
        public string BestellNrLieferant { get; set; }

        [DataMember(Order = 3)]
        public string AusfuehrungLieferant { get; set; }

        [DataMember(Order = 3)]
        public string BestellNrHersteller { get; set; }

        [DataMember(Order = 4)]
        public string AusfuehrungHersteller { get; set; }

        [DataMember(Order = 5)]
        public string LieferantenGln { get; set; }

        [DataMember(Order = 6)]
        public string HerstellerGln { get; set; }

        [DataMember(Order = 7)]
        public byte[] Bild { get; set; }

        [DataMember(Order = 8)]
        public string Eigenschaften { get; set; }

        [DataMember(Order = 9)]
        public string KatalogNr { get; set; }

        [DataMember(Order = 10)]
        public string KatalogBez { get; set; }

        [DataMember(Order = 11)]
        public string KatalogSaison { get; set; }

        [DataMember(Order = 12)]
        public string EAS { get; set; }

        [DataMember(Order = 13)]
        public string FEDAS { get; set; }

        [DataMember(Order = 14)]
        public string BestellbarVon { get; set; }

        [DataMember(Order = 15)]
        public string BestellbarBis { get; set; }

        [DataMember(Order = 16)]
        public string LieferbarVon { get; set; }

        [DataMember(Order = 17)]
        public string LieferbarBis { get; set; }

		/// <summary>
		/// Backing field that keeps the raw period text exactly as it was set; only the getter
		/// reformats it.
		/// </summary>
		private string _Lieferterminperiode;
		/// <summary>
		/// The serializer reads this getter, so the transmitted value already carries the line
		/// break, and a value deserialized through the setter keeps that break.
		/// </summary>
		[DataMember(Order = 18)]
        public string Lieferterminperiode
        {
            get
            {
				// Reformats only when the text contains " - " and is longer than 13 characters.
				// For example, "01.03. - 31.03." (15 chars) becomes "01.03.\r\n31.03.", while "KW1
				// - KW2" (9 chars) comes back unchanged. Every " - " is replaced, not just the
				// first, and null passes through as null.
				if (_Lieferterminperiode != null &&
					_Lieferterminperiode.Contains(" - ") &&
					_Lieferterminperiode.Length > 13)
				{
					return _Lieferterminperiode.Replace(" - ", "\r\n");
				}
				return _Lieferterminperiode;
			}
            set { _Lieferterminperiode = value; }
        }

        [DataMember(Order = 19)]
        public decimal EkBrutto { get; set; }

        [DataMember(Order = 20)]
        public decimal VkSoll { get; set; }

        [DataMember(Order = 21)]
        public Int16 PS { get; set; }

        [DataMember(Order = 22)]
        public string MBM { get; set; }

        [DataMember(Order = 23)]
        public string VPE { get; set; }

        [DataMember(Order = 24)]
        public Int16 Sortiment { get; set; }

        [DataMember(Order = 25)]
        public string Model { get; set; }

        [DataMember(Order = 26)]
        public string Ean { get; set; }

        [DataMember(Order = 29)]
        public bool ManuellerArtikel { get; set; }

        [DataMember(Order = 30)]
        public string Land { get; set; }

        [DataMember(Order = 31)]
        public string HandelsmarkenBez { get; set; }

		[DataMember(Order = 32)]
		public DateTime? LetzeArtikelaenderung { get; set; }

        [DataMember(Order = 33)]
        public string SelviroArtNr { get; set; }

        [DataMember(Order = 27)]
        public string HerstellerKurzBez { get; set; }

        [DataMember(Order = 28)]
        public string LieferantenKurzBez { get; set; }

        [DataMember(Order = 29)]
        public DateTime? BestellbarVonDate { get; set; }

        [DataMember(Order = 30)]
        public DateTime? BestellbarBisDate { get; set; }

        [DataMember(Order = 31)]
        public DateTime? LieferbarVonDate { get; set; }

        [DataMember(Order = 32)]
        public DateTime? LieferbarBisDate { get; set; }

        /// <summary>
        /// Returns a new, empty dictionary on each call, so this type contributes no ID parts.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return new Dictionary<string, object>();
		}

        /// <summary>
        /// Kennzeichen, Schluessel and Bezeichnung return the empty string for every instance, so
        /// none of them can distinguish two articles.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return ""; }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return ""; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return ""; }
        }

        /// <summary>
        /// Not serialized, so a received copy holds the default 0. Because Mandant still takes part
        /// in Equals and GetHashCode, that copy differs from a sender object whose Mandant is
        /// nonzero.
        /// </summary>
        [IgnoreDataMember]
        public byte Mandant { get; set; }

        [DataMember()]
        public string Artikelnummer { get; set; }

        /// <summary>
        /// True for any nonzero PS, negative values included: PS = 2 gives true and PS = 0 gives
        /// false.
        /// </summary>
        [IgnoreDataMember]
        public bool HatPreisspruenge
        {
            get { return PS != 0; }
        }

        /// <summary>
        /// Same rule as HatPreisspruenge, applied to Sortiment.
        /// </summary>
        [IgnoreDataMember]
        public bool HatSortiment
        {
            get { return Sortiment != 0; }
        }

        public override string ToString()
        {
            // Shows only the two keys, so two unequal articles can print identically.
            return String.Format("KatalogKey {0}, ArtikelKey {1}", KatalogKey, ArtikelKey);
        }

        /// <summary>
        /// Expects a non-null other; the public overload checks for null first.
        /// Lieferterminperiode, Land, HandelsmarkenBez, LetzeArtikelaenderung, SelviroArtNr and the
        /// four *Date properties are not compared, so objects that differ only in those count as
        /// equal. Strings use ordinal string.Equals, where two nulls are equal. Bild goes through
        /// object.Equals, which compares array references, so the same image bytes held in
        /// different arrays make the objects unequal.
        /// </summary>
        protected bool Equals(AuswahlArtikel other)
        {
            return string.Equals(LieferbarVon, other.LieferbarVon) && string.Equals(LieferbarBis, other.LieferbarBis) && EkBrutto == other.EkBrutto && VkSoll == other.VkSoll && PS == other.PS && string.Equals(MBM, other.MBM) && string.Equals(VPE, other.VPE) && Sortiment == other.Sortiment && string.Equals(Model, other.Model) && string.Equals(Ean, other.Ean) && ManuellerArtikel.Equals(other.ManuellerArtikel) && string.Equals(HerstellerKurzBez, other.HerstellerKurzBez) && string.Equals(LieferantenKurzBez, other.LieferantenKurzBez) && Mandant == other.Mandant && string.Equals(Artikelnummer, other.Artikelnummer) && KatalogKey == other.KatalogKey && ArtikelKey == other.ArtikelKey && string.Equals(BestellNrLieferant, other.BestellNrLieferant) && string.Equals(AusfuehrungLieferant, other.AusfuehrungLieferant) && string.Equals(BestellNrHersteller, other.BestellNrHersteller) && string.Equals(AusfuehrungHersteller, other.AusfuehrungHersteller) && string.Equals(LieferantenGln, other.LieferantenGln) && string.Equals(HerstellerGln, other.HerstellerGln) && Equals(Bild, other.Bild) && string.Equals(Eigenschaften, other.Eigenschaften) && string.Equals(KatalogNr, other.KatalogNr) && string.Equals(KatalogBez, other.KatalogBez) && string.Equals(KatalogSaison, other.KatalogSaison) && string.Equals(EAS, other.EAS) && string.Equals(FEDAS, other.FEDAS) && string.Equals(BestellbarVon, other.BestellbarVon) && string.Equals(BestellbarBis, other.BestellbarBis);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Checks for the exact runtime type, so a subclass instance never equals an
            // AuswahlArtikel, even with the same field values.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((AuswahlArtikel)obj);
        }

        public override int GetHashCode()
        {
            // Folds each field used by Equals, in the same order, as hash = hash * 397 ^
            // fieldHash, with nulls contributing 0. The unchecked block lets the multiplication
            // wrap instead of throwing on overflow. Keeping this field list in step with Equals is
            // what makes equal objects hash alike, so a field added to one must be added to the
            // other.
            unchecked
            {
                int hashCode = (LieferbarVon != null ? LieferbarVon.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (LieferbarBis != null ? LieferbarBis.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ EkBrutto.GetHashCode();
                hashCode = (hashCode * 397) ^ VkSoll.GetHashCode();
                hashCode = (hashCode * 397) ^ PS.GetHashCode();
                hashCode = (hashCode * 397) ^ (MBM != null ? MBM.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (VPE != null ? VPE.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Sortiment.GetHashCode();
                hashCode = (hashCode * 397) ^ (Model != null ? Model.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Ean != null ? Ean.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ ManuellerArtikel.GetHashCode();
                hashCode = (hashCode * 397) ^ (HerstellerKurzBez != null ? HerstellerKurzBez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (LieferantenKurzBez != null ? LieferantenKurzBez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ (Artikelnummer != null ? Artikelnummer.GetHashCode() : 0);
                // The int keys are XORed in directly, since an int's hash is its own value.
                hashCode = (hashCode * 397) ^ KatalogKey;
                hashCode = (hashCode * 397) ^ ArtikelKey;
                hashCode = (hashCode * 397) ^ (BestellNrLieferant != null ? BestellNrLieferant.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (AusfuehrungLieferant != null ? AusfuehrungLieferant.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (BestellNrHersteller != null ? BestellNrHersteller.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (AusfuehrungHersteller != null ? AusfuehrungHersteller.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (LieferantenGln != null ? LieferantenGln.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (HerstellerGln != null ? HerstellerGln.GetHashCode() : 0);
                // Uses the array's reference-based hash, which matches the reference comparison of
                // Bild in Equals.
                hashCode = (hashCode * 397) ^ (Bild != null ? Bild.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Eigenschaften != null ? Eigenschaften.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (KatalogNr != null ? KatalogNr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (KatalogBez != null ? KatalogBez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (KatalogSaison != null ? KatalogSaison.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (EAS != null ? EAS.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (FEDAS != null ? FEDAS.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (BestellbarVon != null ? BestellbarVon.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (BestellbarBis != null ? BestellbarBis.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
