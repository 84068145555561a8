/*
 * Maps one row of StokBirim as a plain property bag; StokID is nullable, so a row need not carry a
 * value for it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data
{
    [Table("StokBirim")]
    public class StokBirim
    {
        /// <summary>
        /// StokBirimID is the key by the class-name-plus-ID convention, so no Key attribute is
        /// needed.
        /// </summary>
        public int StokBirimID { get; set; }
        public Nullable<int> StokID { get; set; }
        [StringLength(50)]
        public string BirimKodu { get; set; }
        public Nullable<decimal> Pay { get; set; }
        public Nullable<decimal> Payda { get; set; }
        /// <summary>
        /// Barkod allows 100 characters, while Stoklar.Barkod allows 50.
        /// </summary>
        [StringLength(100)]
        public string Barkod { get; set; }
        public Nullable<decimal> En { get; set; }
        public Nullable<decimal> Boy { get; set; }
        public Nullable<decimal> Yukseklik { get; set; }
        public Nullable<decimal> Agirlik { get; set; }
        public Nullable<System.DateTime> KayitTarihi { get; set; }
        [StringLength(50)]
        public string KayitYapanKullanici { get; set; }
    }
}
