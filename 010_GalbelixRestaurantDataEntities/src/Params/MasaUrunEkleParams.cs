/*
 * Bundles one request's values with no logic; masaId, urunId and miktar are strings, while FIYAT
 * is a decimal.
 */
namespace Galbelix.Restaurant.Data.Entities.Params
{
    public class MasaUrunEkleParams
    {
        public string sifre { get; set; }
        public string masaId { get; set; }
        public string urunId { get; set; }
        public string kullanici { get; set; }
        public decimal FIYAT { get; set; }
        public string miktar { get; set; }
        public string Birim { get; set; }
        public string stokkodu { get; set; }
        public string Aciklama { get; set; }
        public bool fromQuantityPage { get; set; }
        /// <summary>
        /// Starts as true, so a caller that never sets KumuleEt gets true rather than the bool
        /// default of false.
        /// </summary>
        public bool KumuleEt { get; set; } = true;
    }
}
