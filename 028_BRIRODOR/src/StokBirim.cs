/*
 * Maps the StokBirim table; with no Key attribute, StokBirimID becomes the key through the Entity
 * Framework naming rule of class name plus ID.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BRIRODOR
{
    [Table("StokBirim")]
    public class StokBirim
    {
        public int StokBirimID { get; set; }
        public Nullable<int> StokID { get; set; }
        [StringLength(50)]
        public string BirimKodu { get; set; }
        /// <summary>
        /// Pay and Payda are independent nullable decimals; nothing here keeps them non-zero or
        /// ties one to the other.
        /// </summary>
        public Nullable<decimal> Pay { get; set; }
        public Nullable<decimal> Payda { get; set; }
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
