using System.Data.SqlClient;
using System.Windows.Forms;

namespace DalneDor
{
    /// <summary>
    /// The last purchase and sale price of a stock item. Absent from the first commit; written as
    /// far as its one caller, Fatura.StokIstatistik, tells: it fills the stock code and name and
    /// the two prices it read, then shows this window modally.
    /// </summary>
    public partial class FrmSonFiyatlar : Form
    {
        public enum StokIstatistikTipi
        {
            Siparis
        }

        private StokIstatistikTipi Tip;
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;

        public FrmSonFiyatlar(StokIstatistikTipi tip, SqlCommand sorgu, SqlConnection baglanti)
        {
            InitializeComponent();
            Tip = tip;
            Sorgu = sorgu;
            Baglanti = baglanti;
        }

        private void btnKapat_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
