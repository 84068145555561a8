/*
 * Maps one movement row of the KasaHareketleri table. Each row holds branch and Kasa ids, type
 * codes, a document number, the amount with optional currency amount and rate, audit and deletion
 * fields, a parent id and reference strings. Every column except the key is nullable.
 */
namespace Data
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;

    [System.ComponentModel.DataAnnotations.Schema.Table("KasaHareketleri")]
    public partial class KasaHareketleri
    {
        /// <summary>
        /// This name matches the class name plus ID, so EF6 makes it the identity primary key
        /// without [Key].
        /// </summary>
        public int KasaHareketleriID { get; set; }

        public int? SubeID { get; set; }

        public int? KasaID { get; set; }

        public DateTime? IslemTarihi { get; set; }

        [StringLength(2)]
        public string Tip { get; set; }

        [StringLength(20)]
        public string HareketTipi { get; set; }

        [StringLength(30)]
        public string IslemTipi { get; set; }

        [StringLength(50)]
        public string BelgeNo { get; set; }

        [StringLength(250)]
        public string Aciklama { get; set; }

        /// <summary>
        /// Tutar, DovizTutar and Kur are stored side by side, and nothing here derives one from the
        /// others.
        /// </summary>
        public decimal? Tutar { get; set; }

        public bool? Dovizli { get; set; }

        public decimal? DovizTutar { get; set; }

        public int? DovizID { get; set; }

        public decimal? Kur { get; set; }

        public int? RaporKoduID { get; set; }

        public int? Plasiyer { get; set; }

        public DateTime? KayitTarihi { get; set; }

        [StringLength(100)]
        public string KayitYapanKullanici { get; set; }

        public DateTime? DuzenlemeTarihi { get; set; }

        [StringLength(100)]
        public string DuzenlemeYapanKullanici { get; set; }

        public bool? Silindi { get; set; }

        [StringLength(100)]
        public string SilenKullanici { get; set; }

        public DateTime? SilinenTarih { get; set; }

        /// <summary>
        /// UstID is a plain nullable int with no navigation or ForeignKey, so EF maps no
        /// relationship for it.
        /// </summary>
        public int? UstID { get; set; }

        [StringLength(200)]
        public string GuidID { get; set; }

        [StringLength(200)]
        public string RefNo { get; set; }

        public bool? Devir { get; set; }
    }
}
