/*
 * Holds one bill line. It has keys tying it to a bill, a table and a stock item, product details,
 * quantity, amount and tax figures, and status fields.
 */
using System;

namespace ElviRix.Results
{
    /// <summary>
    /// A bill line as the E-Menü service returns it (api/GetAdisyonKalem).
    /// </summary>
    public class KalemlerResult
    {
        public Guid AdisyonGuid { get; set; }
        public Guid KalemGuid { get; set; }
        public int MasaID { get; set; }
        public int StokID { get; set; }
        public string StokKodu { get; set; }
        public string urun_isim { get; set; }
        public int UrunKategoriID { get; set; }
        public decimal UrunFiyat { get; set; }
        public decimal UrunKalori { get; set; }
        public string UrunPisirilmeSuresi { get; set; }
        public string UrunMusteriAciklama { get; set; }
        public string Birim { get; set; }
        public decimal Miktar { get; set; }
        public decimal Tutar { get; set; }
        public decimal Kdv { get; set; }
        public int Mars { get; set; }
        /// <summary>The flags come as strings: "0" is false, "1" true.</summary>
        public string Ikram { get; set; }
        /// <summary>
        /// Like Ikram, these status fields are typed as string, so code that reads them compares
        /// text rather than testing a bool.
        /// </summary>
        public string Iptal { get; set; }
        public string SiparisKayitEdildi { get; set; }
        public string Aktarildi { get; set; }
        public string Onaylandi { get; set; }
        /// <summary>
        /// Nullable, unlike IslemTarihi, so code that reads it must handle a missing value.
        /// </summary>
        public DateTime? IptalEdilenTarih { get; set; }
        public string IptalEdenKullanici { get; set; }
        /// <summary>
        /// Decimal like Miktar, so it can be compared directly with the ordered quantity.
        /// </summary>
        public decimal YazdirilanMiktar { get; set; }
        public decimal OdenenMiktar { get; set; }
        public DateTime IslemTarihi { get; set; }
    }
}
