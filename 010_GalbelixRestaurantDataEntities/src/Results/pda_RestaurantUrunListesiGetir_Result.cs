/*
 * Holds one result row with no logic. ID is the only non-nullable member, and OlcuBirimi and
 * Birimi are two separate strings that nothing here relates.
 */
namespace Galbelix.Restaurant.Data.Entities.Results
{
    public class pda_RestaurantUrunListesiGetir_Result
    {
        public int ID { get; set; }
        public string StokKod { get; set; }
        public string StokIsim { get; set; }
        public int? UrunID { get; set; }
        public string OlcuBirimi { get; set; }
        public string Birimi { get; set; }
        public decimal? Fiyat { get; set; }                
    }
}
