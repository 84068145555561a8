/*
 * Describes one stock item as a flat record: identity, codes, six group codes, tax and discount
 * rates, limit and warning flags, audit fields, four purchase and four sale prices, and image
 * bytes. Most members are nullable or strings, so a missing value stays null. The exceptions are
 * StokID, Miktar, the eight prices and Total, which are plain value types and read zero when
 * unset.
 */
using System;

namespace BRIRODOR.FuncClass
{
  public class Stoklar
  {
    /// <summary>
    /// Plain int, so an unset record reads 0 here rather than null.
    /// </summary>
    public int StokID { get; set; }
    public Nullable<bool> Durumu { get; set; }
    public Nullable<DateTime> KayitTarihi { get; set; }
    public string StokKod { get; set; }
    public string StokIsim { get; set; }
    public string Barkod { get; set; }
    public string OlcuBirimi { get; set; }
    public Nullable<decimal> Bakiye { get; set; }
    /// <summary>
    /// Each group code is held twice, as text here and as a nullable integer in the matching
    /// GrupKoduNID below. Nothing in this class keeps the two in step.
    /// </summary>
    public string GrupKodu1 { get; set; }
    public string GrupKodu2 { get; set; }
    public string GrupKodu3 { get; set; }
    public string GrupKodu4 { get; set; }
    public string GrupKodu5 { get; set; }
    public string GrupKodu6 { get; set; }
    public Nullable<int> GrupKodu1ID { get; set; }
    public Nullable<int> GrupKodu2ID { get; set; }
    public Nullable<int> GrupKodu3ID { get; set; }
    public Nullable<int> GrupKodu4ID { get; set; }
    public Nullable<int> GrupKodu5ID { get; set; }
    public Nullable<int> GrupKodu6ID { get; set; }
    public string Aciklama1 { get; set; }
    public string Aciklama2 { get; set; }
    public string Aciklama3 { get; set; }
    public string Aciklama4 { get; set; }
    public Nullable<decimal> KdvAlis { get; set; }
    public Nullable<decimal> KdvSatis { get; set; }
    public Nullable<decimal> Oiv { get; set; }
    public Nullable<decimal> Otv { get; set; }
    public Nullable<decimal> OtvFiyat { get; set; }
    /// <summary>
    /// The withholding rate is split into an integer numerator and denominator. For a 5/10 rate
    /// TevkifatPay is 5 and TevkifatPayda is 10, and a null or zero denominator has to be checked
    /// before dividing.
    /// </summary>
    public Nullable<int> TevkifatPay { get; set; }
    public Nullable<int> TevkifatPayda { get; set; }
    /// <summary>
    /// Four purchase and four sale discount rates are separate properties rather than a list, so
    /// adding a fifth level means adding new properties.
    /// </summary>
    public Nullable<decimal> IskontoAlis1 { get; set; }
    public Nullable<decimal> IskontoAlis2 { get; set; }
    public Nullable<decimal> IskontoAlis3 { get; set; }
    public Nullable<decimal> IskontoAlis4 { get; set; }
    public Nullable<decimal> IskontoSatis1 { get; set; }
    public Nullable<decimal> IskontoSatis2 { get; set; }
    public Nullable<decimal> IskontoSatis3 { get; set; }
    public Nullable<decimal> IskontoSatis4 { get; set; }
    public Nullable<int> VadeGunu { get; set; }
    public Nullable<decimal> MinimumStok { get; set; }
    public Nullable<decimal> MaxsimumStok { get; set; }
    public Nullable<bool> LimitUyarisi { get; set; }
    public Nullable<bool> LimitDisindaIslemiDurdur { get; set; }
    public Nullable<bool> EksiBakiyeUyarisi { get; set; }
    public Nullable<bool> EksiBakiyedeIslemiDurdur { get; set; }
    public Nullable<bool> StokKilitle { get; set; }
    public string KayitYapanKullanici { get; set; }
    public string DuzenlemeYapanKullanici { get; set; }
    public Nullable<DateTime> DuzenlemeTarihi { get; set; }
    public Nullable<bool> Silindi { get; set; }
    public string SilenKullanici { get; set; }
    public Nullable<DateTime> SilinenTarih { get; set; }
    public string SeriOnDeger { get; set; }
    public Nullable<bool> GiristeSeriKullan { get; set; }
    public Nullable<bool> CikistaSeriKullan { get; set; }
    public string UreticiKodu { get; set; }
    public string StokBilgi { get; set; }
    public Nullable<bool> Hizmet { get; set; }
    public Nullable<bool> TeraziUrunu { get; set; }
    /// <summary>
    /// An int, so fractional quantities cannot be stored here even though Bakiye is decimal.
    /// </summary>
    public int Miktar { get; set; }
    public string BarkodAciklama { get; set; }
    public Nullable<DateTime> SonSatisTarihi { get; set; }
    public Nullable<int> Gun { get; set; }
    /// <summary>
    /// Prices are non-nullable decimals, so an absent price reads 0 and cannot be told apart from a
    /// real zero price.
    /// </summary>
    public decimal SatisFiyat1 { get; set; }
    public decimal SatisFiyat2 { get; set; }
    public decimal SatisFiyat3 { get; set; }
    public decimal SatisFiyat4 { get; set; }
    public decimal AlisFiyat1 { get; set; }
    public decimal AlisFiyat2 { get; set; }
    public decimal AlisFiyat3 { get; set; }
    public decimal AlisFiyat4 { get; set; }
    public decimal Total { get; set; }
    /// <summary>
    /// Raw image bytes, null when no image has been set.
    /// </summary>
    public Byte[] YerliUretimResim { get; set; }
    public string Marka { get; set; }
    public string Model { get; set; }
    }
}
