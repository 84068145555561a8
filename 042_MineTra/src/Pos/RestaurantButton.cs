/*
 * Carries the data behind one button: two int ids, text values, a RestaurantButtonTip kind and a
 * Point, with no behaviour of its own.
 */
using System.Drawing;

namespace MineTra.Pos
{
    public class RestaurantButton
    {
        public int MasaID { get; set; }
        public string AdisyonNo { get; set; }
        public string MasaDurumu { get; set; }
        public RestaurantButtonTip Tip { get; set; }
        public string CariIsim { get; set; }
        public int KategoriID { get; set; }
        public Point point { get; set; }
    }
}
