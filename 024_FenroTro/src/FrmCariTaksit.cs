/*
 * Shows instalment rows in a read-only grid. The caller sets TaksitID or CariID before the form
 * loads. On load, a TaksitID above zero selects that plan's lines from CariTaksitlerKalem;
 * otherwise p_CariTaksitKalemGetir runs for CariID. The grid binds to whatever columns the query
 * returns, and errors are logged through YKHata.Kaydet.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra.Hata;

namespace FenroTro
{
    /// <summary>
    /// Customer debt restructuring, opened by FrmTaksitIslemleri (the restructuring button, and a
    /// double-click on a "CariHareket" row). It is absent from the first commit: written as far as
    /// its callers tell, it lists the lines of the plan TaksitID names, or the customer's
    /// instalments when no plan is given.
    /// </summary>
    public class FrmCariTaksit : Form
    {
        SqlCommand Sorgu;
        SqlConnection Baglanti;
        MineTra.Genel.SirketBilgileri _Sirket;
        MineTra.Yetki yetki;

        /// <summary>
        /// Read only when TaksitID is zero or negative.
        /// </summary>
        public int CariID;
        public int CariTaksitID;
        public int TaksitID;

        private DevExpress.XtraGrid.GridControl grTaksitler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTaksitler;

        public FrmCariTaksit(SqlCommand sorgu, SqlConnection baglanti, MineTra.Genel.SirketBilgileri _sirket, MineTra.Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
        }

        private void FrmCariTaksit_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                Sorgu.Parameters.Clear();
                if (TaksitID > 0)
                {
                    Sorgu.CommandType = CommandType.Text;
                    // NOLOCK reads without shared locks, so rows from uncommitted transactions can
                    // appear.
                    Sorgu.CommandText = "select * from CariTaksitlerKalem CT(NOLOCK) where CT.Taksit_Id = @Taksit_Id";
                    Sorgu.Parameters.AddWithValue("@Taksit_Id", TaksitID);
                }
                else
                {
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_CariTaksitKalemGetir";
                    Sorgu.Parameters.AddWithValue("@CariID", CariID);
                }
                // Fill opens a closed connection itself and closes it again afterwards, and leaves
                // an already open one open.
                new SqlDataAdapter(Sorgu).Fill(dt);
                // The view defines no columns, so the grid builds them from the table.
                grTaksitler.DataSource = dt;
            }
            catch (Exception ex)
            {
                // On failure the grid stays empty and the form still opens.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Wires the Load handler here, so the query runs only once, when the form first loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.grTaksitler = new DevExpress.XtraGrid.GridControl();
            this.gvTaksitler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.grTaksitler.Dock = DockStyle.Fill;
            this.grTaksitler.MainView = this.gvTaksitler;
            this.grTaksitler.Name = "grTaksitler";
            this.grTaksitler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvTaksitler });
            this.gvTaksitler.GridControl = this.grTaksitler;
            this.gvTaksitler.Name = "gvTaksitler";
            this.gvTaksitler.OptionsBehavior.Editable = false;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.grTaksitler);
            this.Name = "FrmCariTaksit";
            this.Text = "Cari Borç Yapılandırma";
            this.Load += new EventHandler(this.FrmCariTaksit_Load);
            this.ResumeLayout(false);
        }
    }
}
