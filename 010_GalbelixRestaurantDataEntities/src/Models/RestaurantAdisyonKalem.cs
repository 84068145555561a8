/*
 * Holds one bill line, tied to a table by MasaID and to a bill by AdisyonNo, with amounts, printed
 * and paid counts, ordering indexes and audit columns. Only ID, MasaID and KayitTarihi are
 * non-nullable value types.
 */
using System;


namespace Galbelix.Restaurant.Data.Entities.Models
{
    public class RestaurantAdisyonKalem : IRestaurantAdisyonKalem
    {
        public int ID { get; set; }
        public int MasaID { get; set; }
        public string AdisyonNo { get; set; }
        public int? StokID { get; set; }
        public string StokKod { get; set; }
        public string StokIsim { get; set; }
        public string Birim { get; set; }
        public decimal? Miktar { get; set; }
        public decimal? Fiyat { get; set; }
        public decimal? Tutar { get; set; }
        public decimal? Indirim { get; set; }
        public string Aciklama { get; set; }
        /// <summary>
        /// KayitTarihi is a non-nullable DateTime, so an unset instance holds default(DateTime)
        /// rather than null.
        /// </summary>
        public DateTime KayitTarihi { get; set; }
        public string KayitYapanKullanici { get; set; }
        public DateTime? DuzenlemeTarihi { get; set; }
        public string DuzenlemeYapanKullanici { get; set; }
        public bool? Silindi { get; set; }
        public DateTime? SilinenTarih { get; set; }
        public string SilenKullanici { get; set; }
        public decimal? YazdirilanMiktar { get; set; }
        public decimal? Kdv { get; set; }
        public bool? Aktarildi { get; set; }
        public int? Mars { get; set; }
        public bool? Iptal { get; set; }
        public int? OrderIndex { get; set; }
        public int? ParentIndex { get; set; }
        /// <summary>
        /// OdenenMiktar starts at 0 rather than null, so sums over new lines need no null check for
        /// it.
        /// </summary>
        public decimal? OdenenMiktar { get; set; } = Convert.ToDecimal(0);
    }
}
