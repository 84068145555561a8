using System.Data.SqlClient;
using System.Windows.Forms;

namespace TalteTia
{
    /// <summary>
    /// Product-list settings of the quick sale, opened from its settings menu. The first commit
    /// does not hold this screen and nothing in the tree tells what it shows, so it is the plain
    /// form under its title (see the README).
    /// </summary>
    public class FrmUrunListesiAyarlar : Form
    {
        SqlCommand Sorgu;
        SqlConnection Baglanti;
        MineTra.Genel.SirketBilgileri _Sirket;
        MineTra.Yetki yetki;

        public FrmUrunListesiAyarlar(SqlCommand sorgu, SqlConnection baglanti, MineTra.Genel.SirketBilgileri _sirket, MineTra.Yetki yetki)
        {
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Name = "FrmUrunListesiAyarlar";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Ürün Listesi Ayarları";
        }
    }
}
