/*
 * Holds one bill line as plain settable properties with no logic. It repeats the header's SubeID,
 * AdisyonGuid, AdisyonNo and MasaID, so a line matches its header only when the caller copies
 * those values across.
 */
using System;

namespace ElviRix.DTOs
{
    /// <summary>
    /// A bill line as posted to api/adisyonAcKalemiEkle and api/adisyonAcKalemiEkleUpdate.
    /// </summary>
    public class Kalemler
    {
        public string SubeID { get; set; }
        public Guid AdisyonGuid { get; set; }
        /// <summary>
        /// Left unassigned, this is Guid.Empty, which every unset line would share.
        /// </summary>
        public Guid KalemGuid { get; set; }
        public string AdisyonNo { get; set; }
        public int MasaID { get; set; }
        public int StokID { get; set; }
        public string StokKodu { get; set; }
        public string UrunIsim { get; set; }
        public int UrunKategoriID { get; set; }
        public decimal UrunFiyat { get; set; }
        public decimal UrunKalori { get; set; }
        public bool UrunAlerjenUyarisi { get; set; }
        public string UrunPisirilmeSuresi { get; set; }
        public string UrunMusteriAciklama { get; set; }
        public string Birim { get; set; }
        /// <summary>
        /// Miktar, Tutar and UrunFiyat are independent properties; nothing here derives one from
        /// the others.
        /// </summary>
        public decimal Miktar { get; set; }
        public decimal Tutar { get; set; }
        public decimal Kdv { get; set; }
        public int Mars { get; set; }
        public bool Ikram { get; set; }
        public bool Iptal { get; set; }
        /// <summary>
        /// The only nullable date here: null when unset, while IslemTarihi falls back to
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? IptalEdilenTarih { get; set; }
        public string IptalEdenKullanici { get; set; }
        public bool SiparisKayitEdildi { get; set; }
        public bool Aktarildi { get; set; }
        public decimal YazdirilanMiktar { get; set; }
        public decimal OdenenMiktar { get; set; }
        /// <summary>0 or 1, as the service expects.</summary>
        public int Onaylandi { get; set; }
        public DateTime IslemTarihi { get; set; }
    }
}
