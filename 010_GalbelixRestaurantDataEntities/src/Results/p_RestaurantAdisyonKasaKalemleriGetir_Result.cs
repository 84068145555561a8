/*
 * Holds one result row with no logic; only ID is not nullable. Sil is a string rather than a bool,
 * so its values are not fixed here.
 */
namespace Galbelix.Restaurant.Data.Entities.Results
{
    public class p_RestaurantAdisyonKasaKalemleriGetir_Result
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
