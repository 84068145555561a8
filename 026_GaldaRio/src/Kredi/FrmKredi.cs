using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MineTra;
using MineTra.Genel;

namespace GaldaRio.Kredi
{
    /// <summary>
    /// Loan entry (007's "Krediler"). Absent from the first commit; written from FrmKrediIsle,
    /// which it owns: the loan amount in txtKrediTutari and the payment plan in kalemler (Tarih,
    /// Taksit, AnaPara), typed in the grid and posted through FrmKrediIsle.
    /// </summary>
    public partial class FrmKredi : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;
        public DataTable kalemler = new DataTable();

        public FrmKredi(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
            kalemler.Columns.Add("Tarih", typeof(DateTime));
            kalemler.Columns.Add("Taksit", typeof(decimal));
            kalemler.Columns.Add("AnaPara", typeof(decimal));
            grKalemler.DataSource = kalemler;
        }

        private void FrmKredi_Load(object sender, EventArgs e)
        {
            txtKrediTutari.Text = "0";
        }

        private void btnIsle_ItemClick(object sender, ItemClickEventArgs e)
        {
            // FrmKrediIsle reads the amount and the plan from its owner.
            FrmKrediIsle frm = new FrmKrediIsle(Sorgu, Baglanti, _Sirket, yetki);
            frm.ShowDialog(this);
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
    }
}
