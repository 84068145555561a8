/*
 * Maps one row of the Kasalar table. Each row holds the branch, an active flag, code and name, a
 * start date, opening balances in local and foreign currency, the rate, the currency id, and audit
 * and deletion fields.
 */
namespace Data
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;

    [System.ComponentModel.DataAnnotations.Schema.Table("Kasalar")]
    public partial class Kasalar
    {
        /// <summary>
        /// [Key] is required because KasaID matches neither ID nor Kasalar plus ID, the only names
        /// EF6 picks up as keys by itself.
        /// </summary>
        [Key]
        public int KasaID { get; set; }

        public int? SubeID { get; set; }

        public bool? Aktif { get; set; }

        [StringLength(50)]
        public string KasaKod { get; set; }

        [StringLength(100)]
        public string KasaIsim { get; set; }

        public DateTime? BaslangicTarihi { get; set; }

        /// <summary>
        /// These decimals default to decimal(18,2) in EF6 unless the model configures another
        /// precision.
        /// </summary>
        public decimal? DevirTutari { get; set; }

        public decimal? DevirTutariDovizli { get; set; }

        public decimal? Kur { get; set; }

        public bool? Dovizli { get; set; }

        public int? DovizID { get; set; }

        [StringLength(100)]
        public string KayitYapanKullanici { get; set; }

        public DateTime? KayitTarihi { get; set; }

        public DateTime? DuzenlemeTarihi { get; set; }

        [StringLength(100)]
        public string DuzenlemeYapanKullanici { get; set; }

        public bool? Silindi { get; set; }

        [StringLength(100)]
        public string SilenKullanici { get; set; }

        public DateTime? SilinenTarih { get; set; }
    }
}
