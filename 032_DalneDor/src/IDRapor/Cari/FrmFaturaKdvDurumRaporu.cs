using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;

namespace IDRapor.Cari
{
    /// <summary>
    /// Absent from the first commit (the IDRapor assembly stands nowhere in the tree). Written as
    /// far as its one caller, 032 DalneDor.Rapor, tells: the constructor it calls. The tree tells
    /// nothing of what the report lists, so it is the plain window under its title.
    /// </summary>
    public class FrmFaturaKdvDurumRaporu : Form
    {
        private SqlCommand Sorgu;
        private SirketBilgileri _Sirket;

        public FrmFaturaKdvDurumRaporu(SqlCommand sorgu, SirketBilgileri _sirket)
        {
            Sorgu = sorgu;
            _Sirket = _sirket;
            Name = "FrmFaturaKdvDurumRaporu";
            Text = "Fatura Kdv Durum Raporu";
        }
    }
}
