/*
 * Holds two ints and a string with no logic; Alt is nullable here, unlike in the Alt variant.
 */
namespace Galbelix.Restaurant.Data.Entities.Results
{
    public class p_RestaurantUrunKategoriler_Result
    {
        public int GrupKodID { get; set; }
        public string GrupKod { get; set; }
        public int? Alt { get; set; }
    }
}
