/*
 * Declares the BankaHareketleri entity, a flat row of scalar columns mapped by the Table attribute
 * to the BankaHareketleri table, with no navigation properties. StringLength attributes bound text
 * lengths for validation and for mappers that size columns from them. Links such as HesapID, UstID
 * and DovizID are plain nullable integers, so nothing in this class checks that the referenced row
 * exists.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Data
{
    [Table("BankaHareketleri")]
    public class BankaHareketleri
{
        /// <summary>
        /// Named ID, so a mapper following the ID naming convention treats it as the key without a
        /// Key attribute.
        /// </summary>
        public Int32 ID { get; set; }
        public Int32? HesapID { get; set; }
        [StringLength(2)]
        public string Tip { get; set; }
        [StringLength(50)]
        public string Tip2 { get; set; }
        public DateTime? IslemTarihi { get; set; }
        [StringLength(100)]
        public string BelgeNo { get; set; }
        [StringLength(50)]
        public string IslemTipi { get; set; }
        [StringLength(1)]
        public string GC { get; set; }
        public decimal? Tutar { get; set; }
        public decimal? IslemMasrafi { get; set; }
        public Int32? RaporKodu1ID { get; set; }
        public string Aciklama { get; set; }
        public Int32? IslemID { get; set; }
        [StringLength(100)]
        public string IslemHesapNo { get; set; }
        [StringLength(200)]
        public string IslemIBAN { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime KayitTarihi { get; set; }
        [StringLength(100)]
        public string KayitYapanKullanici { get; set; }
        public DateTime? DuzenlemeTarihi { get; set; }
        [StringLength(100)]
        public string DuzenlemeYapanKullanici { get; set; }
        /// <summary>
        /// Non-nullable bool that defaults to false, unlike the nullable SilinenTarih and
        /// SilenKullanici beside it.
        /// </summary>
        public bool Silindi { get; set; }
        public DateTime? SilinenTarih { get; set; }
        [StringLength(100)]
        public string SilenKullanici { get; set; }
        [StringLength(150)]
        public string Guid { get; set; }
        [StringLength(200)]
        public string RefNo { get; set; }
        public Int32? UstID { get; set; }
        public decimal? Kur { get; set; }
        public Int32? DovizID { get; set; }
        public Boolean? Dovizli { get; set; }
        public decimal? DovizTutar { get; set; }
        public decimal? Tutar2 { get; set; }
        public bool? EkDurum { get; set; }
        public decimal? AnaPara { get; set; }
    }
}
