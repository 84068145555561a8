/*
 * Maps one row of StokHareketleri, a wide record made mostly of nullable decimals and bounded
 * strings; the class only stores values, so no amount is derived from another and each is saved
 * exactly as assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data
{
    [Table("StokHareketleri")]
    public class StokHareketleri
    {
        /// <summary>
        /// StokHareketleriID becomes the key by the class-name-plus-ID convention, which is why
        /// this class needs no Key attribute.
        /// </summary>
        public int StokHareketleriID { get; set; }
        /// <summary>
        /// Tip is the only Required column; it holds at most two characters, and DataAnnotations
        /// validation does not allow it to be empty.
        /// </summary>
        [Required]
        [StringLength(2)]
        public string Tip { get; set; }
        public Nullable<int> Sira { get; set; }
        public Nullable<int> GercekSira { get; set; }
        public Nullable<int> SubeID { get; set; }
        public Nullable<int> StokID { get; set; }
        [StringLength(100)]
        public string Barkod { get; set; }
        /// <summary>
        /// StokIsim allows 250 characters, more than the 150 allowed by Stoklar.StokIsim; StokAdi
        /// below has the same 250 limit.
        /// </summary>
        [StringLength(250)]
        public string StokIsim { get; set; }
        public Nullable<System.DateTime> IslemTarihi { get; set; }
        [StringLength(50)]
        public string BelgeNo { get; set; }
        [StringLength(500)]
        public string BelgeTipi { get; set; }
        public Nullable<int> DepoID { get; set; }
        public Nullable<int> Plasiyer { get; set; }
        public Nullable<int> GrupKodu1ID { get; set; }
        [StringLength(1)]
        public string GC { get; set; }
        public Nullable<decimal> Miktar { get; set; }
        [StringLength(50)]
        public string Birim { get; set; }
        public Nullable<decimal> TemelMiktar { get; set; }
        [StringLength(50)]
        public string TemelBirim { get; set; }
        public Nullable<decimal> Fiyat { get; set; }
        public Nullable<decimal> Tutar { get; set; }
        public Nullable<decimal> DovizFiyat { get; set; }
        public Nullable<int> DovizID { get; set; }
        public Nullable<decimal> DovizTutar { get; set; }
        [StringLength(250)]
        public string Aciklama { get; set; }
        public Nullable<decimal> Kur { get; set; }
        public Nullable<decimal> Kdv { get; set; }
        /// <summary>
        /// KdvDahil is a string of up to eight characters rather than a bool, so code reading it
        /// must compare text.
        /// </summary>
        [StringLength(8)]
        public string KdvDahil { get; set; }
        /// <summary>
        /// Iskonto1 to Iskonto6 and IskontoTutar1 to IskontoTutar6 are separate nullable decimals,
        /// and nothing in this class relates one to another.
        /// </summary>
        public Nullable<decimal> Iskonto1 { get; set; }
        public Nullable<decimal> Iskonto2 { get; set; }
        public Nullable<decimal> Iskonto3 { get; set; }
        public Nullable<decimal> Iskonto4 { get; set; }
        public Nullable<decimal> Iskonto5 { get; set; }
        public Nullable<decimal> Iskonto6 { get; set; }
        public Nullable<int> Vade { get; set; }
        /// <summary>
        /// TevkifatPay and TevkifatPayda are ints here, the same type as on Stoklar, so values copy
        /// across without conversion.
        /// </summary>
        public Nullable<int> TevkifatPay { get; set; }
        public Nullable<int> TevkifatPayda { get; set; }
        /// <summary>
        /// Aciklama1 to Aciklama4 are capped at 500 characters here, while the columns of the same
        /// names on Stoklar declare no limit, so text copied from Stoklar can exceed this cap.
        /// </summary>
        [StringLength(500)]
        public string Aciklama1 { get; set; }
        [StringLength(500)]
        public string Aciklama2 { get; set; }
        [StringLength(500)]
        public string Aciklama3 { get; set; }
        [StringLength(500)]
        public string Aciklama4 { get; set; }
        public Nullable<decimal> KdvliBirimFiyat { get; set; }
        public Nullable<decimal> KdvliTutar { get; set; }
        public Nullable<decimal> KdvsizBirimFiyat { get; set; }
        public Nullable<decimal> IndirimliTutar { get; set; }
        public Nullable<decimal> IndirimTutari { get; set; }
        public Nullable<decimal> KdvliIndirimliTutar { get; set; }
        public Nullable<decimal> KdvTutari { get; set; }
        public Nullable<bool> Islenmis { get; set; }
        public Nullable<int> UstID { get; set; }
        [StringLength(1)]
        public string Seri { get; set; }
        /// <summary>
        /// BaglantiID is an int here but a 50-character string on RestaurantAdisyonUst, so
        /// comparing the two needs a conversion.
        /// </summary>
        public Nullable<int> BaglantiID { get; set; }
        [StringLength(50)]
        public string BaglantiBelgeNo { get; set; }
        public Nullable<decimal> MaliyetFiyati { get; set; }
        /// <summary>
        /// GuidID is stored as a string of up to 200 characters rather than as a Guid, so nothing
        /// in this class checks its format.
        /// </summary>
        [StringLength(200)]
        public string GuidID { get; set; }
        public Nullable<System.DateTime> KayitTarihi { get; set; }
        [StringLength(100)]
        public string KayitYapanKullanici { get; set; }
        public Nullable<System.DateTime> DuzenlemeTarihi { get; set; }
        [StringLength(100)]
        public string DuzenlemeYapanKullanici { get; set; }
        public Nullable<bool> Silindi { get; set; }
        [StringLength(100)]
        public string SilenKullanici { get; set; }
        public Nullable<System.DateTime> SilinenTarih { get; set; }
        public Nullable<decimal> Otv { get; set; }
        public Nullable<decimal> OtvliBirimFiyat { get; set; }
        public Nullable<decimal> OtvliTutar { get; set; }
        public Nullable<decimal> OtvTutari { get; set; }
        public Nullable<decimal> KdvsizIndirimliBirimFiyat { get; set; }
        public Nullable<bool> AltStokHareketi { get; set; }
        public Nullable<decimal> IskontoTutar1 { get; set; }
        public Nullable<decimal> IskontoTutar2 { get; set; }
        public Nullable<decimal> IskontoTutar3 { get; set; }
        public Nullable<decimal> IskontoTutar4 { get; set; }
        public Nullable<decimal> IskontoTutar5 { get; set; }
        public Nullable<decimal> IskontoTutar6 { get; set; }
        /// <summary>
        /// StokSerisi is the only string in this class with no declared length limit.
        /// </summary>
        public string StokSerisi { get; set; }
        [StringLength(50)]
        public string DepoTransferKodu { get; set; }
        [StringLength(100)]
        public string FaturaGrupKodu { get; set; }
        /// <summary>
        /// StokKodu allows 100 characters, but Stoklar.StokKod allows only 50.
        /// </summary>
        [StringLength(100)]
        public string StokKodu { get; set; }
        [StringLength(250)]
        public string StokAdi { get; set; }
        public Nullable<int> GrupID { get; set; }
    }
}
