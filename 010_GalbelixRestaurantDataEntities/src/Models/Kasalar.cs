/*
 * Holds one Kasalar row as plain properties; KasaID is the only non-nullable member.
 */
using System;


namespace Galbelix.Restaurant.Data.Entities.Models
{
    public class Kasalar
    {
        public int KasaID { get; set; }
        public int? SubeID { get; set; }
        public bool? Aktif { get; set; }
        public string KasaKod { get; set; }
        public string KasaIsim { get; set; }
        public DateTime? BaslangicTarihi { get; set; }
        /// <summary>
        /// DevirTutari and DevirTutariDovizli sit beside Kur, but no member computes one from the
        /// other.
        /// </summary>
        public decimal? DevirTutari { get; set; }
        public decimal? DevirTutariDovizli { get; set; }
        public decimal? Kur { get; set; }
        public bool? Dovizli { get; set; }
        public int? DovizID { get; set; }
        public string KayitYapanKullanici { get; set; }
        public DateTime? KayitTarihi { get; set; }
        public DateTime? DuzenlemeTarihi { get; set; }
        public string DuzenlemeYapanKullanici { get; set; }
        /// <summary>
        /// These three members follow the same flag, user and time group as in Cariler and Stoklar.
        /// </summary>
        public bool? Silindi { get; set; }
        public string SilenKullanici { get; set; }
        public DateTime? SilinenTarih { get; set; }
    }
}
