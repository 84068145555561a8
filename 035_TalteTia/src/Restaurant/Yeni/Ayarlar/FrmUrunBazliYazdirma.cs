using System.Data.SqlClient;
using System.Windows.Forms;

namespace TalteTia.Restaurant.Yeni.Ayarlar
{
    /// <summary>
    /// Product-based printing settings, opened by FrmAyarlar.btnUrunAciklamalari_Click. The tree
    /// tells nothing of what it shows, so it is the plain form that opens under its title (absent
    /// from the first commit).
    /// </summary>
    public class FrmUrunBazliYazdirma : Form
    {
        private SqlCommand Sorgu;

        public FrmUrunBazliYazdirma(SqlCommand sorgu)
        {
            Sorgu = sorgu;
            Text = "Ürün Bazlı Yazdırma";
            ClientSize = new System.Drawing.Size(600, 400);
        }
    }
}
