/*
 * Maps the CariHareketleri table, one row per entry tied to an optional SubeID and CariID,
 * carrying dates, Borc and Alacak amounts with their Doviz counterparts and Kur, audit stamps, and
 * Silindi soft-delete fields.
 */
namespace BRIRODOR.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("CariHareketleri")]
    public partial class CariHareketleri
    {
        /// <summary>
        /// The name is the class name plus ID, so EF's convention makes it the key without a [Key]
        /// attribute, and as an int key it is database-generated by default.
        /// </summary>
        public int CariHareketleriID { get; set; }

        public int? SubeID { get; set; }

        public int? CariID { get; set; }

        public DateTime? Tarih { get; set; }

        public DateTime? VadeTarihi { get; set; }

        [StringLength(50)]
        public string FisNo { get; set; }

        [StringLength(50)]
        public string HareketTipi { get; set; }

        /// <summary>
        /// StringLength(1) makes validation reject any BA longer than one character; null still
        /// passes because there is no [Required].
        /// </summary>
        [StringLength(1)]
        public string BA { get; set; }

        /// <summary>
        /// All amounts are decimal?, so an unset Borc is stored as NULL rather than 0, and code
        /// reading them must handle null.
        /// </summary>
        public decimal? Borc { get; set; }

        public decimal? Alacak { get; set; }

        public decimal? DovizBorc { get; set; }

        public decimal? DovizAlacak { get; set; }

        public decimal? Kur { get; set; }

        public int? DovizID { get; set; }

        [StringLength(250)]
        public string Aciklama { get; set; }

        public int? GrupKodu1ID { get; set; }

        public int? PlasiyerID { get; set; }

        public DateTime? KayitTarihi { get; set; }

        [StringLength(100)]
        public string KayitYapanKullanici { get; set; }

        public DateTime? DuzenlemeTarihi { get; set; }

        [StringLength(100)]
        public string DuzenlemeYapanKullanici { get; set; }

        /// <summary>
        /// Silindi, SilinenTarih and SilenKullanici are independent nullable columns, so Silindi
        /// can be null as well as true or false, and nothing here sets the other two when it
        /// changes.
        /// </summary>
        public bool? Silindi { get; set; }

        public DateTime? SilinenTarih { get; set; }

        [StringLength(100)]
        public string SilenKullanici { get; set; }

        public int? UstID { get; set; }

        [StringLength(20)]
        public string Baglanti { get; set; }

        [StringLength(200)]
        public string GuidID { get; set; }

        [StringLength(200)]
        public string RefNo { get; set; }

        [StringLength(2)]
        public string Tip { get; set; }

        public bool? DovizHareketineIsle { get; set; }
    }
}
