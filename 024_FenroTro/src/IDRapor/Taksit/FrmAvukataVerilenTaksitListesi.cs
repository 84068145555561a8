/*
 * Lists instalment lines marked with AvukatDurumu 1, together with the customer code and name,
 * filtered by the two text boxes. Yenile runs the query and binds the grid, and the Listele button
 * calls it. Load does not call it, so the grid stays empty until the button is pressed or an
 * opener sets the boxes and calls Yenile itself.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra.Hata;

namespace IDRapor.Taksit
{
    /// <summary>
    /// The list of instalments handed to a lawyer, opened by 007's menu and by FrmTaksitIslemleri's
    /// lawyer menu (the latter fills the customer boxes and calls Yenile first). No part carries
    /// the IDRapor namespace for it, so it stands in FenroTro, which 007 references. It is absent
    /// from the first commit: written as far as its callers tell, it lists the instalment lines
    /// (CariTaksitlerKalem) whose AvukatDurumu is 1, filtered by the customer code and name typed.
    /// </summary>
    public class FrmAvukataVerilenTaksitListesi : Form
    {
        SqlCommand Sorgu;
        MineTra.Genel.SirketBilgileri _Sirket;
        SqlConnection Baglanti;
        MineTra.Yetki yetki;

        /// <summary>
        /// These are public so an opener can preset the filter text before calling Yenile.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtCariKodu;
        public DevExpress.XtraEditors.TextEdit txtCariIsim;
        private Label label1;
        private Label label2;
        private DevExpress.XtraEditors.SimpleButton btnYenile;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl grListe;
        private DevExpress.XtraGrid.Views.Grid.GridView gvListe;

        public FrmAvukataVerilenTaksitListesi(SqlCommand sorgu, MineTra.Genel.SirketBilgileri _sirket, SqlConnection baglanti, MineTra.Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            _Sirket = _sirket;
            Baglanti = baglanti;
            this.yetki = yetki;
        }

        /// <summary>
        /// Yenile is public so the same load path serves both the button and an opener that fills
        /// the filter boxes first.
        /// </summary>
        public void Yenile()
        {
            try
            {
                DataTable dt = new DataTable();
                Sorgu.Parameters.Clear();
                // The type must be set to Text explicitly, because the shared command may still be
                // set up as a stored-procedure call by another form.
                Sorgu.CommandType = CommandType.Text;
                // Each line joins to its instalment header through Taksit_Id and then to the
                // customer. The code is prefix-matched and the name is contains-matched, so code
                // '12' finds '12' and '1205' but not '312', and empty boxes list every marked
                // line. NOLOCK reads without shared locks, so rows from unfinished transactions
                // can appear.
                Sorgu.CommandText = "select C.CariKod, C.CariIsim, K.* from CariTaksitlerKalem K(NOLOCK) " +
                                    "inner join CariTaksitler T(NOLOCK) on T.Id = K.Taksit_Id " +
                                    "inner join Cariler C(NOLOCK) on C.CariID = T.CariID " +
                                    "where K.AvukatDurumu = 1 and C.CariKod like @CariKod + '%' and C.CariIsim like '%' + @CariIsim + '%'";
                // The typed text is sent as parameter values, not pasted into the SQL. A % or _
                // typed in a box still acts as a LIKE wildcard.
                Sorgu.Parameters.AddWithValue("@CariKod", txtCariKodu.Text);
                Sorgu.Parameters.AddWithValue("@CariIsim", txtCariIsim.Text);
                new SqlDataAdapter(Sorgu).Fill(dt);
                grListe.DataSource = dt;
            }
            catch (Exception ex)
            {
                // On failure the grid keeps its previous data, and the exception goes to
                // YKHata.Kaydet.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            Yenile();
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new Label();
            this.txtCariKodu = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new Label();
            this.txtCariIsim = new DevExpress.XtraEditors.TextEdit();
            this.btnYenile = new DevExpress.XtraEditors.SimpleButton();
            this.grListe = new DevExpress.XtraGrid.GridControl();
            this.gvListe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.txtCariKodu);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.txtCariIsim);
            this.panelControl1.Controls.Add(this.btnYenile);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(900, 40);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Text = "Cari Kodu";
            this.txtCariKodu.Location = new System.Drawing.Point(80, 10);
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.Size = new System.Drawing.Size(150, 20);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 13);
            this.label2.Name = "label2";
            this.label2.Text = "Cari İsim";
            this.txtCariIsim.Location = new System.Drawing.Point(310, 10);
            this.txtCariIsim.Name = "txtCariIsim";
            this.txtCariIsim.Size = new System.Drawing.Size(250, 20);
            this.btnYenile.Location = new System.Drawing.Point(580, 8);
            this.btnYenile.Name = "btnYenile";
            this.btnYenile.Size = new System.Drawing.Size(100, 24);
            this.btnYenile.Text = "Listele";
            this.btnYenile.Click += new EventHandler(this.btnYenile_Click);
            this.grListe.Dock = DockStyle.Fill;
            this.grListe.MainView = this.gvListe;
            this.grListe.Name = "grListe";
            this.grListe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvListe });
            this.gvListe.GridControl = this.grListe;
            this.gvListe.Name = "gvListe";
            this.gvListe.OptionsBehavior.Editable = false;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.grListe);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmAvukataVerilenTaksitListesi";
            this.Text = "Avukata Verilen Taksit Listesi";
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
