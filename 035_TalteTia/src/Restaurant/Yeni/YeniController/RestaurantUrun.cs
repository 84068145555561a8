using System.Windows.Forms;

namespace TalteTia.Restaurant.Yeni.YeniController
{
    /// <summary>
    /// A product button of the restaurant product list. Its Tag is the product (UrunListesiUrunu)
    /// and UrunListesiID the RestaurantUrunListesi row whose X/Y the design mode saves.
    /// </summary>
    public class RestaurantUrun : Button
    {
        public int UrunListesiID;
    }
}
