/*
 * Maps one row of RestaurantAdisyonUst; AdisyonNo and MasaID have the same types and limits as on
 * RestaurantAdisyonKalem, but no navigation property or foreign-key attribute ties the two
 * classes, so rows match only by value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data
{
    [Table("RestaurantAdisyonUst")]
    public class RestaurantAdisyonUst
    {
        public int ID { get; set; }
        public int MasaID { get; set; }
        /// <summary>
        /// Acik is a plain bool, so a new object starts as false.
        /// </summary>
        public bool Acik { get; set; }
        [Required]
        [StringLength(50)]
        public string AdisyonNo { get; set; }
        public Nullable<int> CariID { get; set; }
        [StringLength(100)]
        public string CariKod { get; set; }
        [StringLength(250)]
        public string CariIsim { get; set; }
        [StringLength(500)]
        public string CariAdres { get; set; }
        [StringLength(500)]
        public string Aciklama { get; set; }
        public Nullable<int> KisiSayisi { get; set; }
        /// <summary>
        /// KayitTarihi is not nullable; if it is never assigned it keeps default(DateTime),
        /// 0001-01-01, rather than null.
        /// </summary>
        public System.DateTime KayitTarihi { get; set; }
        [Required]
        [StringLength(100)]
        public string KayitYapanKullanici { get; set; }
        public Nullable<System.DateTime> DuzenlemeTarihi { get; set; }
        [StringLength(100)]
        public string DuzenlemeYapanKullanici { get; set; }
        public Nullable<bool> Silindi { get; set; }
        public Nullable<System.DateTime> SilinenTarih { get; set; }
        [StringLength(100)]
        public string SilenKullanici { get; set; }
        public Nullable<bool> IptalEdildi { get; set; }
        public Nullable<decimal> Tutar { get; set; }
        public Nullable<decimal> Bakiye { get; set; }
        public Nullable<bool> Yazdirildi { get; set; }
        public Nullable<int> FaturaID { get; set; }
        [StringLength(50)]
        public string BaglantiID { get; set; }
        /// <summary>
        /// Uniq_Id has an underscore, while the column of the same 150-character length on
        /// RestaurantAdisyonKasa is named UniqId.
        /// </summary>
        [StringLength(150)]
        public string Uniq_Id { get; set; }
        /// <summary>
        /// Only Garsoniye overrides the store type, setting it to money; the other decimals in this
        /// class use the provider's default decimal type.
        /// </summary>
        [Column(TypeName = "money")]
        public Nullable<decimal> Garsoniye { get; set; }
        public Nullable<int> TSMStatus { get; set; }
    }
}
