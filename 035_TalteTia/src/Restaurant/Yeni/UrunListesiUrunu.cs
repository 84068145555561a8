namespace TalteTia.Restaurant.Yeni
{
    /// <summary>The product a product-list button carries in its Tag (a row of p_RestaurantUrunListesiGetir).</summary>
    public class UrunListesiUrunu
    {
        public int StokId { get; set; }
        public int AnaStokID { get; set; }
        public string StokKod { get; set; }
        public string Birim { get; set; }
        public bool TeraziUrunu { get; set; }
        public bool Menu { get; set; }
    }
}
