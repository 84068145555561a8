/*
 * Declares a get/set contract for one row holding quantities, prices, user names and timestamps.
 * Most members are nullable, so an implementer can report a missing value as null rather than zero
 * or false.
 */
using System;

namespace Galbelix.Restaurant.Data.Entities.Models
{
    public interface IRestaurantAdisyonKalem
    {
        string Aciklama { get; set; }
        string AdisyonNo { get; set; }
        bool? Aktarildi { get; set; }
        string Birim { get; set; }
        DateTime? DuzenlemeTarihi { get; set; }
        string DuzenlemeYapanKullanici { get; set; }
        decimal? Fiyat { get; set; }
        int ID { get; set; }
        decimal? Indirim { get; set; }
        bool? Iptal { get; set; }
        /// <summary>
        /// ID, MasaID and KayitTarihi are the only non-nullable members, so every implementation
        /// must return a real value for each of them.
        /// </summary>
        DateTime KayitTarihi { get; set; }
        string KayitYapanKullanici { get; set; }
        decimal? Kdv { get; set; }
        int? Mars { get; set; }
        int MasaID { get; set; }
        decimal? Miktar { get; set; }
        int? OrderIndex { get; set; }
        int? ParentIndex { get; set; }
        string SilenKullanici { get; set; }
        bool? Silindi { get; set; }
        DateTime? SilinenTarih { get; set; }
        int? StokID { get; set; }
        string StokIsim { get; set; }
        string StokKod { get; set; }
        decimal? Tutar { get; set; }
        decimal? YazdirilanMiktar { get; set; }
    }
}
