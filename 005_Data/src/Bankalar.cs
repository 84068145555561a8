/*
 * Declares the Bankalar entity, mapped to the Bankalar table, with the same audit columns as the
 * other entities.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Data
{
    [Table("Bankalar")]
    public class Bankalar 
{
        public Int32 ID { get; set; }
        /// <summary>
        /// Non-nullable, so it is 0 when never assigned.
        /// </summary>
        public Int32 SubeID { get; set; }
        [StringLength(100)]
        public string BankaKodu { get; set; }
        [StringLength(250)]
        public string BankaAdi { get; set; }
        /// <summary>
        /// Capped at 500 characters; no URL format is checked here.
        /// </summary>
        [StringLength(500)] 
        public string WebSitesi { get; set; }
        public DateTime KayitTarihi { get; set; }
        [StringLength(100)]
        public string KayitYapanKullanici { get; set; }
        public DateTime? DuzenlemeTarihi { get; set; }
        [StringLength(100)]
        public string DuzenlemeYapanKullanici { get; set; }
        public bool Silindi { get; set; }
        public DateTime? SilinenTarih { get; set; }
        [StringLength(100)]
        public string SilenKullanici { get; set; }
    }
}
