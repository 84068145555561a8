/*
 * Models one table tile for a Xamarin.Forms screen. Callers set plain flags and strings, and Color
 * and TextColor derive the tile's colors from those flags each time they are read. Nothing raises
 * change notifications, so a bound view picks up new colors only when it reads again.
 */
using Xamarin.Forms;

namespace Galbelix.Restaurant.Data.Entities.DTOs
{
    //Restaurant Screen Components
    public class Table
    {
        public int ID { get; set; }
        public string MasaAdi { get; set; }
        public string Minutes { get; set; } = "";
        public bool Dolu { get; set; }
        public bool Yazdirildi { get; set; }
        public bool HesapYazdirildi { get; set; }
        public string Warning { get; set; } = "";
        public string HesapGarsonStr { get; set; } = "";
        public string Amount { get; set; }
        public bool TimeOut { get; set; }
        public bool HesapIstendi { get; set; }
        public bool GarsonCagirildi { get; set; }
        public bool BeklemedeOlanUrunlerVar { get; set; }

        public Color Color
        {
            get
            {
                // The checks run in a fixed order and the first true flag wins. For example, a
                // Dolu table with both TimeOut and HesapIstendi gets Red. A table that is not Dolu
                // gets one fixed color whatever its other flags are.
                if (Dolu)
                {
                    if (HesapYazdirildi)
                    {
                        return Color.Black;
                    }
                    if (TimeOut)
                    {
                        return Color.Red;
                    }
                    if (BeklemedeOlanUrunlerVar)
                    {
                        return Color.FromHex("#ffaa00");
                    }
                    if (GarsonCagirildi)
                    {
                        return Color.FromHex("#50312F");
                    }
                    if (HesapIstendi)
                    {
                        return Color.FromHex("#AF4425");
                    }
                    return Color.FromHex("#16a085");
                }
                return Color.FromHex("#bdc3c7");
            }
        }

        public Color TextColor
        {
            get
            {
                // The text is Black only when the table is neither Dolu nor Yazdirildi; for
                // example, Dolu false with Yazdirildi true gives White.
                if (!Dolu && !Yazdirildi)
                    return Color.Black;
                return Color.White;
            }
        }
    }

}
