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
    /// Credit-card instalment entry (007's "Kredi Kartı Taksidi"). Absent from the first commit;
    /// written from FrmKrediKartiIsle, which it owns: the total in txtKrediTutari, the
    /// instalments in kalemler (Tarih, Taksit, Aciklama), and the customer code, customer ID,
    /// invoice number and date of an invoice it was opened for (none when opened from the menu).
    /// </summary>
    public partial class FrmKrediKarti : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;
        public DataTable kalemler = new DataTable();
        public string CariKod = "";
        public int CariID = -1;
        public string FaturaNo = "";
        public DateTime Tarih = DateTime.Now;

        public FrmKrediKarti(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
            kalemler.Columns.Add("Tarih", typeof(DateTime));
            kalemler.Columns.Add("Taksit", typeof(decimal));
            kalemler.Columns.Add("Aciklama", typeof(string));
            grKalemler.DataSource = kalemler;
        }

        private void FrmKrediKarti_Load(object sender, EventArgs e)
        {
            txtKrediTutari.Text = "0";
        }

        private void btnIsle_ItemClick(object sender, ItemClickEventArgs e)
        {
            // FrmKrediKartiIsle reads the total, the instalments and the invoice fields from its owner.
            FrmKrediKartiIsle frm = new FrmKrediKartiIsle(Sorgu, Baglanti, _Sirket, yetki);
            frm.ShowDialog(this);
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
    }
}
