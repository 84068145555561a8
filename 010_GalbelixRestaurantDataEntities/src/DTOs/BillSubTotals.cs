/*
 * Holds six decimal totals for one bill; all are non-nullable, so an unset total reads 0 rather
 * than null.
 */
namespace Galbelix.Restaurant.Data.Entities.DTOs
{
    public class BillSubTotals
    {
        public decimal SumTutar { get; set; }
        public decimal SumBakiye { get; set; }
        public decimal SumIndirimler { get; set; }
        public decimal SumIkramlar { get; set; }
        public decimal SumOdemeler { get; set; }
        public decimal SumKalanTutar { get; set; }
    }
}
