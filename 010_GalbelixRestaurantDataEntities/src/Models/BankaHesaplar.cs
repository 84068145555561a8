/*
 * Holds one record as a flat set of settable properties with no behaviour of its own, so it only
 * stores what a caller or mapper assigns. Most value fields are nullable, so an unset one reads
 * null. ID, KayitTarihi and Silindi are not nullable; when unset they read 0, DateTime.MinValue
 * and false.
 */
using System;

namespace Galbelix.Restaurant.Data.Entities.Models
{
    public class BankaHesaplar
    {
        public int ID { get; set; }
        public int? BankaID { get; set; }
        public int? SubeID { get; set; }
        public string Tip { get; set; }
        public string HesapKodu { get; set; }
        public string HesapNo { get; set; }
        public string IBAN { get; set; }
        public string HesapAdi { get; set; }
        public string HesapTipi { get; set; }
        public string DovizTipi { get; set; }
        public DateTime? AcilisTarihi { get; set; }
        public bool? Kilitli { get; set; }
        public string KilitAciklama { get; set; }
        /// <summary>
        /// Unlike DuzenlemeTarihi and SilinenTarih, this is not nullable, so a fresh instance
        /// reports DateTime.MinValue here instead of null.
        /// </summary>
        public DateTime KayitTarihi { get; set; }
        public string KayitYapanKullanici { get; set; }
        public DateTime? DuzenlemeTarihi { get; set; }
        public string DuzenlemeYapanKullanici { get; set; }
        public bool Silindi { get; set; }
        public DateTime? SilinenTarih { get; set; }
        public string SilenKullanici { get; set; }
        public int? UstID { get; set; }
        public int? TaksitSayisi { get; set; }
        public bool? Kullan { get; set; }
        public decimal? Limit { get; set; }
        public int? KesimGunu { get; set; }
        public int? OdemeGunu { get; set; }
        public string Aciklama1 { get; set; }
        public string Aciklama2 { get; set; }
        public bool? Aktif { get; set; }
        /// <summary>
        /// SonKullanma is text rather than a date, so no date checks apply to it here.
        /// </summary>
        public string SonKullanma { get; set; }
        public int? Baslangic { get; set; }
        public int? Bitis { get; set; }
        public int? EkNumara { get; set; }

    }
}
