using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;

namespace IDRapor.Stok
{
    /// <summary>
    /// Absent from the first commit (the IDRapor assembly stands nowhere in the tree). Written as
    /// far as its one caller, 032 DalneDor.Rapor, tells: the constructor it calls. The tree tells
    /// nothing of what the report lists, so it is the plain window under its title.
    /// </summary>
    public class FrmSeriBakiyeRaporu : Form
    {
        private SqlCommand Sorgu;
        private SirketBilgileri _Sirket;
        private Yetki yetki;

        public FrmSeriBakiyeRaporu(SqlCommand sorgu, SirketBilgileri _sirket, Yetki yetki)
        {
            Sorgu = sorgu;
            _Sirket = _sirket;
            this.yetki = yetki;
            Name = "FrmSeriBakiyeRaporu";
            Text = "Seri Bakiye Raporu";
        }
    }
}
