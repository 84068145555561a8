/*
 * Holds one result row with no logic. ReceteID is not nullable and reads 0 when unset, while
 * AnaStokID and Bakiye may be null.
 */
namespace Galbelix.Restaurant.Data.Entities.Results
{
    public class p_TopluUretilecekListe_Result
    {
        public string AnaStokKod { get; set; }
        public string StokIsim { get; set; }
        public string OlcuBirimi { get; set; }
        public decimal? Bakiye { get; set; }
        public int ReceteID { get; set; }
        public int? AnaStokID { get; set; }
    }
}
