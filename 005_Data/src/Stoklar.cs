/*
 * Maps one row of Stoklar, the widest master record here; apart from the StokID key every column
 * is nullable, so any value other than StokID may be left null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data
{
    [Table("Stoklar")]
    public class Stoklar
    {
        /// <summary>
        /// Key is needed because StokID is not the class name plus ID; the convention would look
        /// for StoklarID.
        /// </summary>
        [Key]
        public int StokID { get; set; }
        public Nullable<bool> Durumu { get; set; }
        public Nullable<System.DateTime> KayitTarihi { get; set; }
        /// <summary>
        /// StokKod and Barkod are capped at 50 characters, while StokHareketleri.StokKodu and
        /// StokHareketleri.Barkod allow 100, so values copied in from there can exceed these
        /// limits.
        /// </summary>
        [StringLength(50)]
        public string StokKod { get; set; }
        /// <summary>
        /// StokIsim is capped at 150 characters, shorter than the 250 on StokHareketleri and the
        /// 500 on RestaurantAdisyonKalem.
        /// </summary>
        [StringLength(150)]
        public string StokIsim { get; set; }
        [StringLength(50)]
        public string Barkod { get; set; }
        [StringLength(50)]
        public string OlcuBirimi { get; set; }
        /// <summary>
        /// GrupKodu1ID to GrupKodu6ID are six independent nullable ints; StokHareketleri has a
        /// GrupKodu1ID column but none for 2 to 6.
        /// </summary>
        public Nullable<int> GrupKodu1ID { get; set; }
        public Nullable<int> GrupKodu2ID { get; set; }
        public Nullable<int> GrupKodu3ID { get; set; }
        public Nullable<int> GrupKodu4ID { get; set; }
        public Nullable<int> GrupKodu5ID { get; set; }
        public Nullable<int> GrupKodu6ID { get; set; }
        public Nullable<decimal> KdvAlis { get; set; }
        public Nullable<decimal> KdvSatis { get; set; }
        public Nullable<decimal> Oiv { get; set; }
        public Nullable<decimal> Otv { get; set; }
        public Nullable<decimal> OtvFiyat { get; set; }
        public Nullable<int> TevkifatPay { get; set; }
        public Nullable<int> TevkifatPayda { get; set; }
        /// <summary>
        /// There are four IskontoAlis and four IskontoSatis values, while StokHareketleri has six
        /// Iskonto columns, so positions 5 and 6 there have no counterpart here.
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
        public Nullable<int> DepoID { get; set; }
        [StringLength(50)]
        public string SeriOnDeger { get; set; }
        public Nullable<bool> GiristeSeriKullan { get; set; }
        public Nullable<bool> CikistaSeriKullan { get; set; }
        [StringLength(50)]
        public string UreticiKodu { get; set; }
        /// <summary>
        /// StokBilgi and Aciklama1 to Aciklama4 declare no length limit, unlike the 500-character
        /// Aciklama1 to Aciklama4 columns on StokHareketleri.
        /// </summary>
        public string StokBilgi { get; set; }
        public string Aciklama1 { get; set; }
        public string Aciklama2 { get; set; }
        public string Aciklama3 { get; set; }
        public string Aciklama4 { get; set; }
        public Nullable<int> UreticiFirmaID { get; set; }
        public Nullable<int> MarkaID { get; set; }
        public Nullable<int> ModelID { get; set; }
        public Nullable<int> RenkID { get; set; }
        public Nullable<int> BedenID { get; set; }
        public Nullable<int> KaliteID { get; set; }
        public Nullable<decimal> HizmetFiyat { get; set; }
        public Nullable<decimal> HizmetDovizFiyat { get; set; }
        public Nullable<int> HizmetDovizID { get; set; }
        public Nullable<bool> Hizmet { get; set; }
        [StringLength(100)]
        public string KayitYapanKullanici { get; set; }
        [StringLength(100)]
        public string DuzenlemeYapanKullanici { get; set; }
        public Nullable<System.DateTime> DuzenlemeTarihi { get; set; }
        public Nullable<bool> Silindi { get; set; }
        [StringLength(100)]
        public string SilenKullanici { get; set; }
        public Nullable<System.DateTime> SilinenTarih { get; set; }
        public Nullable<bool> Degistirildi { get; set; }
        public Nullable<int> AnaStokID { get; set; }
        [StringLength(50)]
        public string TemelBirim { get; set; }
        public Nullable<bool> TeraziUrunu { get; set; }
        public Nullable<int> VarsayilanDepo { get; set; }
        public Nullable<decimal> MinFiyat { get; set; }
        /// <summary>
        /// ModelDataTable is a raw byte array with no length limit, and this class neither reads
        /// nor writes its contents.
        /// </summary>
        public byte[] ModelDataTable { get; set; }
        /// <summary>
        /// FiyatTipi is a nullable bool, so it has three states: true, false and null.
        /// </summary>
        public Nullable<bool> FiyatTipi { get; set; }
        [StringLength(100)]
        public string BoyutGrupKodu { get; set; }
        /// <summary>
        /// Boyut_Guid is a real nullable Guid, unlike StokHareketleri.GuidID, which is stored as
        /// text.
        /// </summary>
        public Nullable<Guid> Boyut_Guid { get; set; }
    }
}
