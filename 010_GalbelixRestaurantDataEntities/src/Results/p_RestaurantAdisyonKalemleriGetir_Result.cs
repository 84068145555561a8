/*
 * Holds one result row and implements IRestaurantAdisyonKalemleri, so any members that interface
 * declares must stay public here. The class has no logic of its own.
 */
using System;

namespace Galbelix.Restaurant.Data.Entities.Results
{
    public class p_RestaurantAdisyonKalemleriGetir_Result : IRestaurantAdisyonKalemleri
    {
        public int ID { get; set; }
        public int MasaID { get; set; }
        public string AdisyonNo { get; set; }
        public int? StokId { get; set; }
        public string StokKod { get; set; }
        public bool? Menu { get; set; }
        public string StokIsim { get; set; }
        public string Birim { get; set; }
        /// <summary>
        /// Miktar is nullable, while OdenenMiktar and OdenecekMiktar further down are plain
        /// decimals, so code that mixes them must handle a null Miktar.
        /// </summary>
        public decimal? Miktar { get; set; }
        public bool Iptal { get; set; }
        public decimal? Fiyat { get; set; }
        public decimal? Tutar { get; set; }
        public decimal? Indirim { get; set; }
        public string Aciklama { get; set; }
        public string KayitYapanKullanici { get; set; }
        public System.DateTime KayitTarihi { get; set; }
        /// <summary>
        /// Saat is kept as a string beside the DateTime KayitTarihi, and nothing here derives one
        /// from the other.
        /// </summary>
        public string Saat { get; set; }        
        public bool? Silindi { get; set; }
        public decimal OdenenMiktar { get; set; }
        public decimal OdenecekMiktar { get; set; }
        public decimal? KalanMiktar { get; set; }
        public decimal Kdv { get; set; }
        public decimal? YazdirilanMiktar { get; set; }
        public decimal? BeklemedeMiktari { get; set; }
        public decimal? HazirlaniyorMiktari { get; set; }
        public decimal? HazirMiktari { get; set; }
        public decimal? TeslimEdilenMiktar { get; set; }
        public bool Terazi { get; set; }
    }
}
