/*
 * Holds nine string properties without logic; dates such as SatinAlmaTarihi and BitisTarihi are
 * kept as text, so parsing and format checks fall to the code that reads them.
 */
using System.Windows.Forms;

namespace MineTra.Dil
{
    public class DilServis
    {
        public string PlakaNo { get; set; }
        public string IMEINumarasi { get; set; }
        public string SeriNumarasi { get; set; }
        public string SatinAlmaTarihi { get; set; }
        public string BitisTarihi { get; set; }
        public string IslemSonrasiGarantiDurumu { get; set; }
        public string Aksesuar { get; set; }
        public string UrunileIlgiliSikayet { get; set; }
        public string FizikselDurumuPersonelGorusu { get; set; }



    }
}
