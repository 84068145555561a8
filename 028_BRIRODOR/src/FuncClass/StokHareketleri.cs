/*
 * Holds one record as public get/set auto-properties with no methods. StokHareketleriID is the
 * only non-nullable value type, so a new instance starts with it at 0 and with every other value
 * null. Most of the later properties reuse names and types found on vw_Stoklar, Fatura or
 * CariHareketleri, so they can be copied member by member. IslemTarihi is the only property with
 * attributes. The length limits that vw_Stoklar declares are not repeated here, so data-annotation
 * validation checks no string length on this type.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BRIRODOR.FuncClass
{
    public class StokHareketleri
    {
        public string StokSerisi { get; set; }
        public string DepoTransferKodu { get; set; }
        /// <summary>
        /// StokID is nullable, while StokHareketleriID below is a plain int that reads 0 until it
        /// is assigned.
        /// </summary>
        public Nullable<int> StokID { get; set; }
        public int StokHareketleriID { get; set; }
        public string Tip { get; set; }
        public string StokIsim { get; set; }
        /// <summary>
        /// Templates that honour these annotations render the value as two-digit day and month, a
        /// four-digit year and 24-hour time with seconds, so 2:05:09 PM shows as 14:05:09 after the
        /// date. ApplyFormatInEditMode applies the same pattern in edit fields too.
        /// DataType.DateTime marks the value as a date with a time, not a date only.
        /// </summary>
        [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy HH:mm:ss}", ApplyFormatInEditMode = true)]
        [DataType(DataType.DateTime)]
        public Nullable<System.DateTime> IslemTarihi { get; set; }
        public string BelgeNo { get; set; }
        public string BelgeTipi { get; set; }
        public string GC { get; set; }
        /// <summary>
        /// There are two quantity and unit pairs, Miktar/Birim and TemelMiktar/TemelBirim. Nothing
        /// here works out one pair from the other, so changing one leaves the other as it was.
        /// </summary>
        public Nullable<decimal> Miktar { get; set; }
        public string Birim { get; set; }
        public Nullable<decimal> TemelMiktar { get; set; }
        public string TemelBirim { get; set; }
        public Nullable<decimal> Fiyat { get; set; }
        public Nullable<decimal> Tutar { get; set; }
        public Nullable<int> DepoID { get; set; }
        public string DepoIsim { get; set; }
        public Nullable<decimal> DovizFiyat { get; set; }
        public Nullable<decimal> DovizTutar { get; set; }
        public string Doviz { get; set; }
        public string Aciklama { get; set; }
        public Nullable<decimal> Kdv { get; set; }
        public string KdvDahil { get; set; }
        /// <summary>
        /// These six Iskonto properties are decimal?, but CariHareketleri.Iskonto1 is double?, so
        /// moving a value between the two types needs an explicit cast.
        /// </summary>
        public Nullable<decimal> Iskonto1 { get; set; }
        public Nullable<decimal> Iskonto2 { get; set; }
        public Nullable<decimal> Iskonto3 { get; set; }
        public Nullable<decimal> Iskonto4 { get; set; }
        public Nullable<decimal> Iskonto5 { get; set; }
        public Nullable<decimal> Iskonto6 { get; set; }
        public Nullable<int> Vade { get; set; }
        /// <summary>
        /// These have the same int? types as vw_Stoklar.TevkifatPay and TevkifatPayda, so they copy
        /// across directly. Dividing one int by another truncates (7 / 10 is 0), so a fractional
        /// result needs a decimal cast first, plus a check for null or zero.
        /// </summary>
        public Nullable<int> TevkifatPay { get; set; }
        public Nullable<int> TevkifatPayda { get; set; }
        public string Aciklama1 { get; set; }
        public string Aciklama2 { get; set; }
        public string Aciklama3 { get; set; }
        public string Aciklama4 { get; set; }
        public string Aciklama5 { get; set; }
        public string Aciklama6 { get; set; }
        /// <summary>
        /// These amounts are plain stored fields that the class never derives. They stay null, or
        /// keep old values, unless the caller sets them.
        /// </summary>
        public Nullable<decimal> KdvliBirimFiyat { get; set; }
        public Nullable<decimal> KdvliTutar { get; set; }
        public Nullable<decimal> IndirimliTutar { get; set; }
        public Nullable<decimal> IndirimTutari { get; set; }
        public Nullable<decimal> KdvTutari { get; set; }
        public Nullable<int> UstID { get; set; }
        public Nullable<System.DateTime> KayitTarihi { get; set; }
        public string KayitYapanKullanici { get; set; }
        public Nullable<System.DateTime> DuzenlemeTarihi { get; set; }
        public string DuzenlemeYapanKullanici { get; set; }
        public Nullable<decimal> Otv { get; set; }
        public Nullable<decimal> OtvliBirimFiyat { get; set; }
        public Nullable<decimal> OtvliTutar { get; set; }
        public Nullable<decimal> OtvTutari { get; set; }
        public Nullable<decimal> KdvsizIndirimliBirimFiyat { get; set; }

        // Stok
        public Nullable<bool> Durumu { get; set; }
        /// <summary>
        /// There is no StringLength here, unlike vw_Stoklar.StokKod and Barkod, which allow 50
        /// characters each. An over-long value therefore passes annotation validation on this type.
        /// </summary>
        public string StokKod { get; set; }
        public string Barkod { get; set; }
        public string OlcuBirimi { get; set; }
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
        public Nullable<int> MarkaID { get; set; }
        public Nullable<int> ModelID { get; set; }
        public Nullable<int> RenkID { get; set; }
        public Nullable<decimal> KdvAlis { get; set; }
        public Nullable<decimal> KdvSatis { get; set; }
        public Nullable<decimal> Oiv { get; set; }
        /// <summary>
        /// This class has both Otv and StokOtv, while vw_Stoklar has a single Otv of the same
        /// decimal? type. Code that fills this type from vw_Stoklar has to choose which of the two
        /// receives that value.
        /// </summary>
        public Nullable<decimal> StokOtv { get; set; }
        public Nullable<decimal> OtvFiyat { get; set; }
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
        public string SeriOnDeger { get; set; }
        public Nullable<bool> GiristeSeriKullan { get; set; }
        public Nullable<bool> CikistaSeriKullan { get; set; }
        public string UreticiKodu { get; set; }
        public string StokBilgi { get; set; }
        public Nullable<bool> Hizmet { get; set; }

        // Fatura
        public string FaturaGrupKodu { get; set; }

        // Plasiyer
        public string PlasiyerIsim { get; set; }

        // Cari
        public string CariKod { get; set; }
        /// <summary>
        /// These Cari fields are plain strings held by value. The class has no CariID, so nothing
        /// here ties them back to a specific record.
        /// </summary>
        public string CariIsim { get; set; }
        public string CariIl { get; set; }
        public string CariIlce { get; set; }

        // GIB
        public string GibBelgeNo { get; set; }
    }
}
