/*
 * Holds one column's name, type and length, and converts to text as just its name.
 */
using System.Windows.Forms;

namespace AlleTo.Serbest
{
    public class YKKolon
    {
        public string KolonIsmi { get; set; }
        public YKKolonTipi KolonTipi { get; set; }
        public int Uzunluk { get; set; }

        public override string ToString()
        {
            // Returns null if KolonIsmi was never set.
            return KolonIsmi;
        }
    }
}
