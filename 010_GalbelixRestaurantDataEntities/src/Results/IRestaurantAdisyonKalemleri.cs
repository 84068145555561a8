/*
 * Declares a get/set contract for one row with several quantities and timestamps. Iptal, Terazi,
 * Kdv, OdenecekMiktar and OdenenMiktar are non-nullable, so they always hold a value, while
 * Miktar, KalanMiktar and YazdirilanMiktar may be null.
 */
using System;

namespace Galbelix.Restaurant.Data.Entities.Results
{
    public interface IRestaurantAdisyonKalemleri
    {
        string Aciklama { get; set; }
        string AdisyonNo { get; set; }
        string Birim { get; set; }
        decimal? Fiyat { get; set; }
        int ID { get; set; }
        decimal? Indirim { get; set; }
        bool Iptal { get; set; }
        decimal? KalanMiktar { get; set; }
        DateTime KayitTarihi { get; set; }
        string KayitYapanKullanici { get; set; }
        decimal Kdv { get; set; }
        int MasaID { get; set; }
        bool? Menu { get; set; }
        decimal? Miktar { get; set; }
        decimal OdenecekMiktar { get; set; }
        decimal OdenenMiktar { get; set; }
        /// <summary>
        /// Saat is a plain string, so its time format is left to the implementer.
        /// </summary>
        string Saat { get; set; }
        bool? Silindi { get; set; }
        int? StokId { get; set; }
        string StokIsim { get; set; }
        string StokKod { get; set; }
        bool Terazi { get; set; }
        decimal? Tutar { get; set; }
        decimal? YazdirilanMiktar { get; set; }
    }
}
