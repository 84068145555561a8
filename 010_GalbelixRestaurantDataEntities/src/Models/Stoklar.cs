/*
 * Holds one Stoklar row as plain auto-properties: codes and names, six group slots, tax and
 * discount rates, stock limits with their flags, serial settings, variant ids, service pricing and
 * audit columns. StokID is the only non-nullable value type, so every other value column needs
 * null handling.
 */
using System;

namespace Galbelix.Restaurant.Data.Entities.Models
{
    public class Stoklar
    {
        public int StokID { get; set; }
        public bool? Durumu { get; set; }
        public DateTime? KayitTarihi { get; set; }
        public string StokKod { get; set; }
        public string StokIsim { get; set; }
        public string Barkod { get; set; }
        public string OlcuBirimi { get; set; }
        /// <summary>
        /// These six slots are the same parallel nullable int slots found in Cariler.
        /// </summary>
        public int? GrupKodu1ID { get; set; }
        public int? GrupKodu2ID { get; set; }
        public int? GrupKodu3ID { get; set; }
        public int? GrupKodu4ID { get; set; }
        public int? GrupKodu5ID { get; set; }
        public int? GrupKodu6ID { get; set; }
        /// <summary>
        /// The tax fields are stored as given, and no member here computes a price from them.
        /// </summary>
        public decimal? KdvAlis { get; set; }
        public decimal? KdvSatis { get; set; }
        public decimal? Oiv { get; set; }
        public decimal? Otv { get; set; }
        public decimal? OtvFiyat { get; set; }
        public int? TevkifatPay { get; set; }
        public int? TevkifatPayda { get; set; }
        /// <summary>
        /// The four purchase and four sale Iskonto slots are kept apart, and the class does not
        /// combine them.
        /// </summary>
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
        /// MinimumStok and MaxsimumStok are not checked against each other, and the four flags
        /// after them only store settings that nothing here acts on.
        /// </summary>
        public decimal? MinimumStok { get; set; }
        public decimal? MaxsimumStok { get; set; }
        public bool? LimitUyarisi { get; set; }
        public bool? LimitDisindaIslemiDurdur { get; set; }
        public bool? EksiBakiyeUyarisi { get; set; }
        public bool? EksiBakiyedeIslemiDurdur { get; set; }
        public bool? StokKilitle { get; set; }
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
        public int? MarkaID { get; set; }
        public int? ModelID { get; set; }
        public int? RenkID { get; set; }
        public int? BedenID { get; set; }
        public int? KaliteID { get; set; }
        public decimal? HizmetFiyat { get; set; }
        public decimal? HizmetDovizFiyat { get; set; }
        public int? HizmetDovizID { get; set; }
        public bool? Hizmet { get; set; }
        public string KayitYapanKullanici { get; set; }
        public string DuzenlemeYapanKullanici { get; set; }
        public DateTime? DuzenlemeTarihi { get; set; }
        /// <summary>
        /// These three members match the flag, user and time group in Cariler and Kasalar.
        /// </summary>
        public bool? Silindi { get; set; }
        public string SilenKullanici { get; set; }
        public DateTime? SilinenTarih { get; set; }
        public bool? Degistirildi { get; set; }
        /// <summary>
        /// AnaStokID is a nullable int of StokID's type and is set independently.
        /// </summary>
        public int? AnaStokID { get; set; }
        public string TemelBirim { get; set; }
        public bool? TeraziUrunu { get; set; }
        public int? VarsayilanDepo { get; set; }
        public decimal? MinFiyat { get; set; }
    }
}
