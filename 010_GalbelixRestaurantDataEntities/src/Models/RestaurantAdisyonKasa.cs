/*
 * Holds one Tutar row for a bill, keyed by MasaID and AdisyonNo; Tur and Sil are strings, so they
 * hold whatever text callers store.
 */
namespace Galbelix.Restaurant.Data.Entities.Models
{
    public class RestaurantAdisyonKasa
    {
        public int ID { get; set; }
        public int? MasaID { get; set; }
        public string AdisyonNo { get; set; }
        public int? KodID { get; set; }
        public int? UstID { get; set; }
        public string Kod { get; set; }
        public string Isim { get; set; }
        public decimal? Tutar { get; set; }
        public string Tur { get; set; }
        public string Sil { get; set; }
    }
}
