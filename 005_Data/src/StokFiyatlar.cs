/*
 * Maps one row of StokFiyatlar; StokID, Sira, DovizID, Fiyat and KayitTarihi are non-nullable
 * value types, so when left unset they are saved as 0 or default(DateTime) instead of null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data
{
    [Table("StokFiyatlar")]
    public class StokFiyatlar
    {
        /// <summary>
        /// Key is required because StokFiyatID is not the class name plus ID.
        /// </summary>
        [Key]
        public int StokFiyatID { get; set; }
        public int StokID { get; set; }
        public int Sira { get; set; }
        public int DovizID { get; set; }
        public decimal Fiyat { get; set; }
        public Nullable<decimal> Tutar { get; set; }
        [Required]
        [StringLength(50)]
        public string BirimKodu { get; set; }
        [StringLength(50)]
        public string BirimAdi { get; set; }
        /// <summary>
        /// Tip is Required and limited to one character, so an empty string fails DataAnnotations
        /// validation.
        /// </summary>
        [Required]
        [StringLength(1)]
        public string Tip { get; set; }
        public System.DateTime KayitTarihi { get; set; }
        [Required]
        [StringLength(50)]
        public string KayitYapanKullanici { get; set; }
        public Nullable<int> KaynakTuru { get; set; }
        public Nullable<decimal> KarMarji { get; set; }
        public Nullable<System.DateTime> DuzenlemeTarihi { get; set; }
        [StringLength(50)]
        public string DuzenlemeYapanKullanici { get; set; }
    }
}
