/*
 * Declares the CariHareketleri entity, mapped to the CariHareketleri table, with separate Borc and
 * Alacak amounts, their foreign-currency counterparts, and a Kur value. All of the audit fields,
 * including KayitTarihi and Silindi, are nullable here, so a row can exist with no creation date
 * and no deletion flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data
{
    [Table("CariHareketleri")]
    public class CariHareketleri 
{
        /// <summary>
        /// There is no Key attribute; a mapper using the class-name-plus-ID convention picks this
        /// property as the key.
        /// </summary>
        public Int32 CariHareketleriID { get; set; }
        public Int32? SubeID { get; set; }
        public Int32? CariID { get; set; }
        public DateTime? Tarih { get; set; }
        public DateTime? VadeTarihi { get; set; }
        [StringLength(50)]
        public string FisNo { get; set; }
        [StringLength(50)]
        public string HareketTipi { get; set; }
        /// <summary>
        /// Holds at most one character.
        /// </summary>
        [StringLength(1)]
        public string BA { get; set; }
        /// <summary>
        /// Borc, Alacak and the Doviz amounts are nullable decimals, so null and zero are distinct;
        /// a LINQ Sum over nullable decimals skips the nulls.
        /// </summary>
        public decimal? Borc { get; set; }
        public decimal? Alacak { get; set; }
        public decimal? DovizBorc { get; set; }
        public decimal? DovizAlacak { get; set; }
        public decimal? Kur { get; set; }
        public Int32? DovizID { get; set; }
        [StringLength(250)]
        public string Aciklama { get; set; }
        public Int32? GrupKodu1ID { get; set; }
        public Int32? PlasiyerID { get; set; }
        public DateTime? KayitTarihi { get; set; }
        [StringLength(100)]
        public string KayitYapanKullanici { get; set; }
        public DateTime? DuzenlemeTarihi { get; set; }
        [StringLength(100)]
        public string DuzenlemeYapanKullanici { get; set; }
        /// <summary>
        /// Nullable, so a comparison with false does not match rows where it is null.
        /// </summary>
        public Boolean? Silindi { get; set; }
        public DateTime? SilinenTarih { get; set; }
        [StringLength(100)]
        public string SilenKullanici { get; set; }
        public Int32? UstID { get; set; }
        [StringLength(20)]
        public string Baglanti { get; set; }
        [StringLength(200)]
        public string GuidID { get; set; }
        [StringLength(200)]
        public string RefNo { get; set; }
        [StringLength(2)]
        public string Tip { get; set; }
        public Boolean? DovizHareketineIsle { get; set; }
        [StringLength(250)]
        public string RestaurantAciklama { get; set; }
        [StringLength(100)]
        public string FaturaGrupKodu { get; set; }

    }
}
