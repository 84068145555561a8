/*
 * Loads every row p_CariTaksitlerGetir returns for CariID, but shows only the invoice rows through
 * an in-memory filter. A double-click on a data row copies that row's FaturaID into the public
 * field and closes the form, so the opener reads the choice after the form closes. CariID must be
 * set before showing, because Load reads it once.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra.Hata;

namespace FenroTro
{
    /// <summary>
    /// The customer's instalment sales, opened by FrmTaksitIslemleri's invoice-return button. It
    /// is absent from the first commit: written as far as its caller tells, it lists the rows of
    /// type "Fatura" from the caller's own procedure; a double-click hands the chosen invoice back
    /// in FaturaID and closes. FaturaID stays 0 when nothing is chosen.
    /// </summary>
    public class FrmTaksitliSatisListesi : Form
    {
        SqlCommand Sorgu;
        SqlConnection Baglanti;
        MineTra.Genel.SirketBilgileri _Sirket;

        public int CariID;
        public int FaturaID;

        private DevExpress.XtraGrid.GridControl grSatislar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSatislar;

        public FrmTaksitliSatisListesi(SqlCommand sorgu, SqlConnection baglanti, MineTra.Genel.SirketBilgileri _sirket)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
        }

        private void FrmTaksitliSatisListesi_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariTaksitlerGetir";
                Sorgu.Parameters.AddWithValue("@CariID", CariID);
                new SqlDataAdapter(Sorgu).Fill(dt);
                // The DataView filters in memory rather than in SQL. For rows with Tip 'Fatura',
                // 'X' and 'Fatura', only the first and third are shown. If the Tip column is
                // missing, the filter throws and the catch below handles it.
                grSatislar.DataSource = new DataView(dt, "Tip = 'Fatura'", "", DataViewRowState.CurrentRows);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void gvSatislar_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example an empty grid or a group
            // row. A double-click then leaves FaturaID unchanged and keeps the form open.
            if (gvSatislar.FocusedRowHandle < 0) return;
            // The value is taken from the focused row's FaturaID column before Close, so it is
            // already set when the opener regains control.
            FaturaID = Convert.ToInt32(gvSatislar.GetRowCellValue(gvSatislar.FocusedRowHandle, "FaturaID"));
            Close();
        }

        private void InitializeComponent()
        {
            this.grSatislar = new DevExpress.XtraGrid.GridControl();
            this.gvSatislar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.grSatislar.Dock = DockStyle.Fill;
            this.grSatislar.MainView = this.gvSatislar;
            this.grSatislar.Name = "grSatislar";
            this.grSatislar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvSatislar });
            this.gvSatislar.GridControl = this.grSatislar;
            this.gvSatislar.Name = "gvSatislar";
            this.gvSatislar.OptionsBehavior.Editable = false;
            this.gvSatislar.DoubleClick += new EventHandler(this.gvSatislar_DoubleClick);
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.grSatislar);
            this.Name = "FrmTaksitliSatisListesi";
            this.Text = "Taksitli Satış Listesi";
            this.Load += new EventHandler(this.FrmTaksitliSatisListesi_Load);
            this.ResumeLayout(false);
        }
    }
}
