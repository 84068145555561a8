/*
 * Holds one wide result row as settable properties with no behaviour. Only StokID and TeraziUrunu
 * are not nullable, so they read 0 and false when unset, while every other field may be null.
 * Numbered groups such as GrupKodu1ID to GrupKodu6ID, GrupKod1 to GrupKod6, IskontoAlis1 to
 * IskontoAlis4 and IskontoSatis1 to IskontoSatis4 are independent properties, and nothing here
 * keeps them in range or in step.
 */
using System;

namespace Galbelix.Restaurant.Data.Entities.Results
{
    public class p_StokGetir_Result
    {
        public int StokID { get; set; }
        public bool? Durumu { get; set; }
        public DateTime? KayitTarihi { get; set; }
        public string StokKod { get; set; }
        public string StokIsim { get; set; }
        public string Barkod { get; set; }
        public string OlcuBirimi { get; set; }
        /// <summary>
        /// GrupKodu1ID to GrupKodu6ID use the prefix GrupKodu, while the string group further down
        /// uses GrupKod, so lookups by name must use each spelling exactly.
        /// </summary>
        public int? GrupKodu1ID { get; set; }
        public int? GrupKodu2ID { get; set; }
        public int? GrupKodu3ID { get; set; }
        public int? GrupKodu4ID { get; set; }
        public int? GrupKodu5ID { get; set; }
        public int? GrupKodu6ID { get; set; }
        public decimal? KdvAlis { get; set; }
        public decimal? KdvSatis { get; set; }
        public decimal? Oiv { get; set; }
        public decimal? Otv { get; set; }
        public decimal? OtvFiyat { get; set; }
        /// <summary>
        /// TevkifatPay and TevkifatPayda are separate nullable ints with no range kept here; either
        /// can be null or 0 on its own.
        /// </summary>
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
        /// <summary>
        /// MinimumStok and MaxsimumStok are not checked against each other, so a row can hold a
        /// minimum above the maximum.
        /// </summary>
        public decimal? MinimumStok { get; set; }
        public decimal? MaxsimumStok { get; set; }
        public bool? LimitUyarisi { get; set; }
        public bool? LimitDisindaIslemiDurdur { get; set; }
        public bool? EksiBakiyeUyarisi { get; set; }
        public bool? EksiBakiyedeIslemiDurdur { get; set; }
        public bool? StokKilitle { get; set; }
        public string KayitYapanKullanici { get; set; }
        public string DuzenlemeYapanKullanici { get; set; }
        public DateTime? DuzenlemeTarihi { get; set; }
        public bool? Silindi { get; set; }
        public string SilenKullanici { get; set; }
        public DateTime? SilinenTarih { get; set; }
        public int? DepoID { get; set; }
        public string SeriOnDeger { get; set; }
        public bool? GiristeSeriKullan { get; set; }
        public bool? CikistaSeriKullan { get; set; }
        public string UreticiKodu { get; set; }
        public string StokBilgi { get; set; }
        public string Aciklama1 { get; set; }
        public string Aciklama2 { get; set; }
        public string Aciklama3 { get; set; }
        public string Aciklama4 { get; set; }
        public int? UreticiFirmaID { get; set; }
        public string CariKod { get; set; }
        public int? MarkaID { get; set; }
        public int? ModelID { get; set; }
        public int? RenkID { get; set; }
        public int? BedenID { get; set; }
        public int? KaliteID { get; set; }
        /// <summary>
        /// DepoKod is int? here, while StokKod, CariKod and AnaStokKod in this type are strings.
        /// </summary>
        public int? DepoKod { get; set; }
        public string GrupKod1 { get; set; }
        public string GrupKod2 { get; set; }
        public string GrupKod3 { get; set; }
        public string GrupKod4 { get; set; }
        public string GrupKod5 { get; set; }
        public string GrupKod6 { get; set; }
        public string Marka { get; set; }
        public string Model { get; set; }
        public string Beden { get; set; }
        public string Renk { get; set; }
        public string Kalite { get; set; }
        public bool? Hizmet { get; set; }
        /// <summary>
        /// HizmetFiyat and HizmetDovizFiyat are separate decimals, and nothing here converts one
        /// into the other.
        /// </summary>
        public decimal? HizmetFiyat { get; set; }
        public decimal? HizmetDovizFiyat { get; set; }
        public int? HizmetDovizID { get; set; }
        public string HizmetDovizBirim { get; set; }
        public int? AnaStokID { get; set; }
        public string AnaStokKod { get; set; }
        /// <summary>
        /// TeraziUrunu is a plain bool, unlike the nullable flags above, so an unset row reads
        /// false.
        /// </summary>
        public bool TeraziUrunu { get; set; }
        public int? VarsayilanDepo { get; set; }
        public int? VarsayilanDepoKod { get; set; }
        /// <summary>
        /// Minfiyat is nullable; null means no value was set, which is distinct from 0.
        /// </summary>
        public decimal? Minfiyat { get; set; }
    }
}
