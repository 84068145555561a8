using System.Data.SqlClient;
using System.Windows.Forms;

namespace TalteTia.Restaurant.Yeni
{
    /// <summary>
    /// Kitchen edit of one check line, opened by FrmMutfakDurumlari. The tree tells nothing of what
    /// it edits, so it is the plain form that opens under its title (absent from the first commit).
    /// </summary>
    public class FrmMutfakUrunuDuzenle : Form
    {
        private SqlCommand Sorgu;
        private int KalemID;

        public FrmMutfakUrunuDuzenle(SqlCommand sorgu, int kalemID)
        {
            Sorgu = sorgu;
            KalemID = kalemID;
            Text = "Mutfak Ürünü Düzenle";
            ClientSize = new System.Drawing.Size(400, 200);
        }
    }
}
