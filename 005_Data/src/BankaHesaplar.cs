/*
 * Declares the BankaHesaplar entity, mapped to the BankaHesaplar table as plain scalar columns.
 * BankaID, SubeID and UstID are nullable integers rather than navigation properties, so joining to
 * other rows is left to the code that reads them. Tip is the only Required field, so it is the one
 * text value that validation refuses to leave null or empty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Data
{
    [Table("BankaHesaplar")]
    public class BankaHesaplar 
{
        public Int32 ID { get; set; }
        public Int32? BankaID { get; set; }
        public Int32? SubeID { get; set; }
        /// <summary>
        /// Required rejects null, empty and whitespace-only values by default, and StringLength
        /// then caps the value at 20 characters, so a 21-character value also fails.
        /// </summary>
        [Required, StringLength(20)]
        public string Tip { get; set; }
        [StringLength(100)]
        public string HesapKodu { get; set; }
        [StringLength(100)]
        public string HesapNo { get; set; }
        [StringLength(100)]
        public string IBAN { get; set; }
        [StringLength(200)]
        public string HesapAdi { get; set; }
        [StringLength(35)]
        public string HesapTipi { get; set; }
        [StringLength(20)]
        public string DovizTipi { get; set; }
        public DateTime? AcilisTarihi { get; set; }
        public Boolean? Kilitli { get; set; }
        [StringLength(500)]
        public string KilitAciklama { get; set; }
        public DateTime KayitTarihi { get; set; }
        [StringLength(100)]
        public string KayitYapanKullanici { get; set; }
        public DateTime? DuzenlemeTarihi { get; set; }
        [StringLength(100)]
        public string DuzenlemeYapanKullanici { get; set; }
        public bool Silindi { get; set; }
        public DateTime? SilinenTarih { get; set; }
        [StringLength(100)]
        public string SilenKullanici { get; set; }
        public Int32? UstID { get; set; }
        public Int32? TaksitSayisi { get; set; }
        public Boolean? Kullan { get; set; }
        /// <summary>
        /// Nullable, so a null limit is distinct from a limit of zero.
        /// </summary>
        public decimal? Limit { get; set; }
        /// <summary>
        /// KesimGunu and OdemeGunu are unbounded nullable integers; no range is checked here.
        /// </summary>
        public Int32? KesimGunu { get; set; }
        public Int32? OdemeGunu { get; set; }
        [StringLength(500)]
        public string Aciklama1 { get; set; }
        [StringLength(500)]
        public string Aciklama2 { get; set; }
        public bool? Aktif { get; set; }
        /// <summary>
        /// Stored as text of up to 20 characters rather than as a DateTime.
        /// </summary>
        [StringLength(20)]
        public string SonKullanma { get; set; }
        public Int32? Baslangic { get; set; }
        public Int32? Bitis { get; set; }
        public Int32? EkNumara { get; set; }
    }
}
