/*
 * Describes one row, with [Key] on StokID and StringLength limits on most string properties. These
 * annotations are read by frameworks such as Entity Framework and MVC validation, and the class
 * itself has no methods or logic. Nullable value types (bool?, int?, decimal?, DateTime?) let each
 * column be absent, so a new instance has every property null except StokID, which is 0.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BRIRODOR.Models
{
    public class vw_Stoklar
    {
        /// <summary>
        /// [Key] makes StokID the identifying property for Entity Framework, so two rows with the
        /// same StokID are tracked as the same entity within one context.
        /// </summary>
        [Key]
        public int StokID { get; set; }
        public bool? Durumu { get; set; }
        public DateTime? KayitTarihi { get; set; }
        /// <summary>
        /// StringLength(50) fails validation for a non-null value longer than 50 characters, so a
        /// 51-character StokKod is rejected while a 50-character one passes. A null value always
        /// passes this check.
        /// </summary>
        [StringLength(50)]
        public string StokKod { get; set; }
        [StringLength(150)]
        public string StokIsim { get; set; }
        [StringLength(50)]
        public string Barkod { get; set; }
        [StringLength(50)]
        public string OlcuBirimi { get; set; }
        public decimal? Bakiye { get; set; }
        [StringLength(50)]
        public string GrupKodu1 { get; set; }
        /// <summary>
        /// Each GrupIsim property allows 250 characters, compared with 50 for the GrupKodu property
        /// of the same number.
        /// </summary>
        [StringLength(250)]
        public string GrupIsim1 { get; set; }
        [StringLength(50)]
        public string GrupKodu2 { get; set; }
        [StringLength(250)]
        public string GrupIsim2 { get; set; }
        [StringLength(50)]
        public string GrupKodu3 { get; set; }
        [StringLength(250)]
        public string GrupIsim3 { get; set; }
        [StringLength(50)]
        public string GrupKodu4 { get; set; }
        [StringLength(250)]
        public string GrupIsim4 { get; set; }
        [StringLength(50)]
        public string GrupKodu5 { get; set; }
        [StringLength(250)]
        public string GrupIsim5 { get; set; }
        [StringLength(50)]
        public string GrupKodu6 { get; set; }
        [StringLength(250)]
        public string GrupIsim6 { get; set; }
        public int? GrupKodu1ID { get; set; }
        public int? GrupKodu2ID { get; set; }
        public int? GrupKodu3ID { get; set; }
        public int? GrupKodu4ID { get; set; }
        public int? GrupKodu5ID { get; set; }
        public int? GrupKodu6ID { get; set; }
        /// <summary>
        /// Aciklama1 to Aciklama4 and StokBilgi have no StringLength, so annotation validation sets
        /// no length limit on them. This type has four Aciklama properties, while StokHareketleri
        /// has six.
        /// </summary>
        public string Aciklama1 { get; set; }
        public string Aciklama2 { get; set; }
        public string Aciklama3 { get; set; }
        public string Aciklama4 { get; set; }
        public int? MarkaID { get; set; }
        public int? ModelID { get; set; }
        public int? RenkID { get; set; }
        public decimal? KdvAlis { get; set; }
        public decimal? KdvSatis { get; set; }
        public decimal? Oiv { get; set; }
        public decimal? Otv { get; set; }
        public decimal? OtvFiyat { get; set; }
        public int? TevkifatPay { get; set; }
        public int? TevkifatPayda { get; set; }
        public decimal? IskontoAlis1 { get; set; }
        public decimal? IskontoAlis2 { get; set; }
        public decimal? IskontoAlis3 { get; set; }
        public decimal? IskontoAlis4 { get; set; }
        public decimal? IskontoSatis1 { get; set; }
        public decimal? IskontoSatis2 { get; set; }
        public decimal? IskontoSatis3 { get; set; }
        public decimal? IskontoSatis4 { get; set; }
        public int? VadeGunu { get; set; }
        public decimal? MinimumStok { get; set; }
        public decimal? MaxsimumStok { get; set; }
        public bool? LimitUyarisi { get; set; }
        public bool? LimitDisindaIslemiDurdur { get; set; }
        public bool? EksiBakiyeUyarisi { get; set; }
        public bool? EksiBakiyedeIslemiDurdur { get; set; }
        public bool? StokKilitle { get; set; }
        [StringLength(100)]
        public string KayitYapanKullanici { get; set; }
        [StringLength(100)]
        public string DuzenlemeYapanKullanici { get; set; }
        public DateTime? DuzenlemeTarihi { get; set; }
        /// <summary>
        /// Three-state flag: Silindi == true treats null as false, while Silindi.Value throws when
        /// it is null.
        /// </summary>
        public bool? Silindi { get; set; }
        [StringLength(100)]
        public string SilenKullanici { get; set; }
        public DateTime? SilinenTarih { get; set; }
        [StringLength(50)]
        public string SeriOnDeger { get; set; }
        public bool? GiristeSeriKullan { get; set; }
        public bool? CikistaSeriKullan { get; set; }
        [StringLength(50)]
        public string UreticiKodu { get; set; }
        public string StokBilgi { get; set; }
        public bool? Hizmet { get; set; }
        public bool? TeraziUrunu { get; set; }
        /// <summary>
        /// Raw bytes with no length attribute. The property is null when absent, and otherwise the
        /// whole array is held in memory with the instance.
        /// </summary>
        public byte[] YerliUretimResim { get; set; }
        [StringLength(50)]
        public string Marka { get; set; }
        [StringLength(50)]
        public string Model { get; set; }
    }
}
