/*
 * Maps the RestaurantAdisyonKalem table, one line per row for an AdisyonNo and MasaID: a StokID
 * alongside StokKod, StokIsim and Birim text, amounts and Kdv, printed and paid quantities, audit
 * and soft-delete stamps, and ordering fields.
 */
namespace BRIRODOR.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("RestaurantAdisyonKalem")]
    public partial class RestaurantAdisyonKalem
    {
        /// <summary>
        /// The property named ID is the key by EF convention.
        /// </summary>
        public int ID { get; set; }

        public int MasaID { get; set; }

        /// <summary>
        /// [Required] rejects null and empty values, so every line must carry an AdisyonNo of 1 to
        /// 50 characters.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string AdisyonNo { get; set; }

        public int? StokID { get; set; }

        [StringLength(100)]
        public string StokKod { get; set; }

        [StringLength(500)]
        public string StokIsim { get; set; }

        [StringLength(50)]
        public string Birim { get; set; }

        public decimal? Miktar { get; set; }

        public decimal? Fiyat { get; set; }

        /// <summary>
        /// Tutar is stored, not computed, so it matches Miktar, Fiyat and Indirim only if the
        /// caller keeps it so.
        /// </summary>
        public decimal? Tutar { get; set; }

        public decimal? Indirim { get; set; }

        [StringLength(500)]
        public string Aciklama { get; set; }

        /// <summary>
        /// KayitTarihi is non-nullable, so a line left unset saves DateTime.MinValue.
        /// </summary>
        public DateTime KayitTarihi { get; set; }

        [Required]
        [StringLength(100)]
        public string KayitYapanKullanici { get; set; }

        public DateTime? DuzenlemeTarihi { get; set; }

        [StringLength(100)]
        public string DuzenlemeYapanKullanici { get; set; }

        public bool? Silindi { get; set; }

        public DateTime? SilinenTarih { get; set; }

        [StringLength(100)]
        public string SilenKullanici { get; set; }

        /// <summary>
        /// YazdirilanMiktar and OdenenMiktar are independent of Miktar; nothing here stops them
        /// from exceeding it.
        /// </summary>
        public decimal? YazdirilanMiktar { get; set; }

        public decimal? OdenenMiktar { get; set; }

        public decimal? Kdv { get; set; }

        public bool? Aktarildi { get; set; }

        public int? Mars { get; set; }

        public bool? Iptal { get; set; }

        /// <summary>
        /// OrderIndex and ParentIndex are plain nullable ints with no relationship mapped between
        /// them.
        /// </summary>
        public int? OrderIndex { get; set; }

        public int? ParentIndex { get; set; }
    }
}
