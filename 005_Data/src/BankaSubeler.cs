/*
 * Declares the BankaSubeler entity, mapped to the BankaSubeler table. BankaID is non-nullable, so
 * every row carries a value for it, while the text columns are length-bounded strings and the
 * audit fields follow the same created, edited and deleted pattern as the other entities here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Data
{
    [Table("BankaSubeler")]
    public class BankaSubeler   
{
        public Int32 ID { get; set; }
        /// <summary>
        /// Non-nullable, unlike the nullable BankaID on BankaHesaplar; it defaults to 0 when unset,
        /// and nothing here checks that it matches an existing row.
        /// </summary>
        public Int32 BankaID { get; set; }
        [StringLength(100)]
        public string SubeKodu { get; set; }
        [StringLength(250)]
        public string SubeAdi { get; set; }
        [StringLength(500)]
        public string Adres { get; set; }
        [StringLength(100)]
        public string Il { get; set; }
        [StringLength(100)]
        public string Ilce { get; set; }
        [StringLength(100)]
        public string Telefon1 { get; set; }
        [StringLength(100)]
        public string Telefon2 { get; set; }
        [StringLength(100)]
        public string Faks { get; set; }
        [StringLength(100)]
        public string Yetkili1 { get; set; }
        [StringLength(100)]
        public string Yetkili2 { get; set; }
        [StringLength(100)]
        public string EMail { get; set; }
        [StringLength(500)]
        public string Aciklama { get; set; }
        public DateTime KayitTarihi { get; set; }
        [StringLength(100)]
        public string KayitYapanKullanici { get; set; }
        public DateTime? DuzenlemeTarihi { get; set; }
        [StringLength(100)]
        public string DuzenlemeYapanKullanici { get; set; }
        /// <summary>
        /// Defaults to false, so a new row counts as not deleted until this is set.
        /// </summary>
        public bool Silindi { get; set; }
        public DateTime? SilinenTarih { get; set; }
        [StringLength(100)]
        public string SilenKullanici { get; set; }
    }
}
