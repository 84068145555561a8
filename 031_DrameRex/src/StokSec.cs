namespace DrameRex
{
    /// <summary>One hit of the stock search in the line grid (vw_StokRehberFiyatli).</summary>
    public class StokSec
    {
        public int StokID { get; set; }
        public string StokKod { get; set; }
        public string StokIsim { get; set; }
        public string Barkod { get; set; }
        public decimal? Bakiye { get; set; }
    }
}
