/*
 * Shows one customer's instalment lines from the stored procedure p_CariTaksitKalemGetir in a
 * read-only grid. The opener must set CariID and the other public fields after construction and
 * before the form is shown, because the Load handler reads CariID once to bind the grid and
 * nothing reloads it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra.Hata;

namespace FenroTro
{
    /// <summary>
    /// Instalment payment window opened by FrmTaksitIslemleri's pay button. It is absent from the
    /// first commit: written as far as its caller tells, it lists the customer's instalments with
    /// the caller's procedure. The caller hands over the customer and the late-interest settings.
    /// </summary>
    public class FrmTaksitOdeme : Form
    {
        SqlCommand Sorgu;
        SqlConnection Baglanti;
        MineTra.Genel.SirketBilgileri _Sirket;

        public int CariID;
        public int TaksitFaizGunu;
        public decimal TaksitFaizOrani;

        private DevExpress.XtraGrid.GridControl grTaksitler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTaksitler;

        public FrmTaksitOdeme(SqlCommand sorgu, SqlConnection baglanti, MineTra.Genel.SirketBilgileri _sirket)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
        }

        private void FrmTaksitOdeme_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                // The command comes from the caller and may still hold parameters, a type and text
                // from earlier use, so all three are reset here. Any leftover parameter would
                // otherwise be sent to the procedure too.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariTaksitKalemGetir";
                Sorgu.Parameters.AddWithValue("@CariID", CariID);
                // Fill opens the connection itself when it is closed and puts it back in that
                // state, so no explicit Open or Close is needed.
                new SqlDataAdapter(Sorgu).Fill(dt);
                grTaksitler.DataSource = dt;
            }
            catch (Exception ex)
            {
                // On any failure the grid stays unbound, and the exception goes to YKHata.Kaydet
                // with the command, the time, the form, the method name and the version.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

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
            this.Name = "FrmTaksitOdeme";
            this.Text = "Taksit Ödeme";
            this.Load += new EventHandler(this.FrmTaksitOdeme_Load);
            this.ResumeLayout(false);
        }
    }
}
