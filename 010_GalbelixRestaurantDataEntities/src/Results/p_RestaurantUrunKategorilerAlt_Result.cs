/*
 * Has the same fields as p_RestaurantUrunKategoriler_Result, except that Alt here is not nullable
 * and reads 0 when unset.
 */
namespace Galbelix.Restaurant.Data.Entities.Results
{
    public class p_RestaurantUrunKategorilerAlt_Result
    {
        public int GrupKodID { get; set; }
        public string GrupKod { get; set; }
        public int Alt { get; set; }
    }
}
