/*
 * Holds two strings and two nullable decimals as one row; every field can be null.
 */
namespace Galbelix.Restaurant.Data.Entities.Results
{
    public class pda_UrunIptalleri_Result
    {
        public string StokIsim { get; set; }
        public decimal? Miktar { get; set; }
        public decimal? Tutar { get; set; }
        public string IptalNedeni { get; set; }
    }
}
