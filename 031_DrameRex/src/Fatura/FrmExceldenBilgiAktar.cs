using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra.Fatura;
using MineTra.Genel;

namespace DrameRex.Fatura
{
    /// <summary>
    /// Line import for an invoice: the rows entered (or pasted) here are handed back in
    /// kalemkayitlar, which FrmFatura merges into its lines. Absent from the first commit;
    /// reading an Excel file is not part of what the tree tells, so the rows are entered in the
    /// grid. Cancelling hands back no rows.
    /// </summary>
    public partial class FrmExceldenBilgiAktar : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private MineTra.Yetki yetki;
        private FatIslem fatIslem;
        private FaturaParametre faturaParametre;
        private int CariID;
        public DataTable kalemkayitlar = new DataTable();
        private DataTable girilenler = new DataTable();

        public FrmExceldenBilgiAktar(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, MineTra.Yetki yetki, FatIslem fatIslem, FaturaParametre faturaParametre, int cariID)
        {
            InitializeComponent();
            Sorgu = sorgu; Baglanti = baglanti; _Sirket = _sirket; this.yetki = yetki;
            this.fatIslem = fatIslem; this.faturaParametre = faturaParametre; CariID = cariID;
            girilenler.Columns.Add("StokKod");
            girilenler.Columns.Add("StokIsim");
            girilenler.Columns.Add("Miktar", typeof(decimal));
            girilenler.Columns.Add("Birim");
            girilenler.Columns.Add("Fiyat", typeof(decimal));
            girilenler.Columns.Add("Kdv", typeof(decimal));
            kalemkayitlar = girilenler.Clone();
            grKalemler.DataSource = girilenler;
        }

        private void btnAktar_Click(object sender, EventArgs e)
        {
            kalemkayitlar = girilenler.Copy();
            Close();
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            kalemkayitlar = girilenler.Clone();
            Close();
        }
    }
}
