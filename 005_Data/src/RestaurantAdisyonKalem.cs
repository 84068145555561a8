/*
 * Maps one row of RestaurantAdisyonKalem and only stores values, so no amount here is computed
 * from another and each is saved exactly as assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data
{
    [Table("RestaurantAdisyonKalem")]
    public class RestaurantAdisyonKalem
    {
        
        /// <summary>
        /// ID has no Key attribute and becomes the primary key through the naming convention that
        /// treats a property called ID as the key.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// MasaID is a non-nullable int, so an unset value is saved as 0 rather than null, unlike
        /// the nullable MasaID on RestaurantAdisyonKasa.
        /// </summary>
        public int MasaID { get; set; }
        /// <summary>
        /// Under DataAnnotations validation, Required also rejects an empty string. The
        /// 50-character limit matches AdisyonNo on RestaurantAdisyonUst and RestaurantAdisyonKasa.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string AdisyonNo { get; set; }
        public Nullable<int> StokID { get; set; }
        [StringLength(100)]
        public string StokKod { get; set; }
        /// <summary>
        /// StokIsim allows 500 characters while Stoklar.StokIsim allows 150, so copying a name from
        /// here into Stoklar can exceed its limit.
        /// </summary>
        [StringLength(500)]
        public string StokIsim { get; set; }
        [StringLength(50)]
        public string Birim { get; set; }
        public Nullable<decimal> Miktar { get; set; }
        public Nullable<decimal> Fiyat { get; set; }
        public Nullable<decimal> Tutar { get; set; }
        public Nullable<decimal> Indirim { get; set; }
        [StringLength(500)]
        public string Aciklama { get; set; }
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
        public Nullable<decimal> YazdirilanMiktar { get; set; }
        public Nullable<decimal> OdenenMiktar { get; set; }
        public Nullable<decimal> Kdv { get; set; }
        public Nullable<bool> Aktarildi { get; set; }
        public Nullable<int> Mars { get; set; }
        public Nullable<bool> Iptal { get; set; }
        public Nullable<int> OrderIndex { get; set; }
        public Nullable<int> ParentIndex { get; set; }
        public Nullable<decimal> IptalYazdirilanMiktar { get; set; }
        public Nullable<decimal> IndirimliTutar { get; set; }
        public Nullable<decimal> IndirimTutari { get; set; }
        public Nullable<decimal> CariIskontoTutari { get; set; }
    }
}
