/*
 * Maps the StokFiyatlar table: price rows for a StokID, each with a Sira, DovizID, unit code and
 * name, a one-character Tip, optional KaynakTuru and KarMarji, and who created it and when.
 */
namespace BRIRODOR.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("StokFiyatlar")]
    public partial class StokFiyatlar
    {
        /// <summary>
        /// [Key] is needed because the class is StokFiyatlar, which the convention would not match
        /// to StokFiyatID.
        /// </summary>
        [Key]
        public int StokFiyatID { get; set; }

        public int StokID { get; set; }

        public int Sira { get; set; }

        public int DovizID { get; set; }

        /// <summary>
        /// Fiyat is non-nullable, so an unset price saves as 0, while Tutar below may be NULL.
        /// </summary>
        public decimal Fiyat { get; set; }

        public decimal? Tutar { get; set; }

        [Required]
        [StringLength(50)]
        public string BirimKodu { get; set; }

        [StringLength(50)]
        public string BirimAdi { get; set; }

        /// <summary>
        /// [Required] rejects an empty string and StringLength(1) rejects more than one character,
        /// so Tip must be exactly one character.
        /// </summary>
        [Required]
        [StringLength(1)]
        public string Tip { get; set; }

        public DateTime KayitTarihi { get; set; }

        [Required]
        [StringLength(50)]
        public string KayitYapanKullanici { get; set; }

        public int? KaynakTuru { get; set; }

        public decimal? KarMarji { get; set; }
    }
}
