/*
 * Offers every salesperson in Plasiyerler as a button and records the one clicked before closing.
 * Load builds the buttons from one reader over the shared command. It shows the no-salesperson
 * cancel button only when Iade is already true, so the caller sets Iade before showing the form. A
 * loading error is logged and leaves the panel with whatever buttons were added.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using MineTra.Hata;

namespace TalteTia
{
    /// <summary>
    /// Salesperson choice before a quick-sale payment. PlasiyerID is read after the form closes:
    /// the chosen salesperson, -1 when the form closed without a choice, -5 when a return is
    /// cancelled without a salesperson.
    /// </summary>
    public class FrmPlasiyerSecimi : Form
    {
        SqlCommand Sorgu;
        SqlConnection Baglanti;
        public bool Iade = false;
        /// <summary>
        /// Stays -1 when the form closes through btnKapat or the window frame, since only the two
        /// choice handlers change it.
        /// </summary>
        public int PlasiyerID = -1;

        private FlowLayoutPanel pnlPlasiyerler;
        private DevExpress.XtraEditors.SimpleButton btnPlasiyersizIptal;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private System.ComponentModel.IContainer components = null;

        public FrmPlasiyerSecimi(SqlCommand sorgu, SqlConnection baglanti)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
        }

        private void FrmPlasiyerSecimi_Load(object sender, EventArgs e)
        {
            btnPlasiyersizIptal.Visible = Iade;
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select PlasiyerID, PlasiyerKod, PlasiyerIsim From Plasiyerler (NOLOCK)";
                using (SqlDataReader oku = Sorgu.ExecuteReader())
                {
                    while (oku.Read())
                    {
                        DevExpress.XtraEditors.SimpleButton btn = new DevExpress.XtraEditors.SimpleButton();
                        // The ID is kept as an int in Tag so BtnPlasiyer_Click can read it back
                        // without another query.
                        btn.Tag = Convert.ToInt32(oku["PlasiyerID"]);
                        btn.Text = Convert.ToString(oku["PlasiyerIsim"]);
                        btn.Size = new Size(150, 60);
                        btn.Click += BtnPlasiyer_Click;
                        pnlPlasiyerler.Controls.Add(btn);
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void BtnPlasiyer_Click(object sender, EventArgs e)
        {
            PlasiyerID = Convert.ToInt32(((Control)sender).Tag);
            Close();
        }

        private void btnPlasiyersizIptal_Click(object sender, EventArgs e)
        {
            PlasiyerID = -5;
            Close();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The bottom-docked buttons are added after the filling panel, so they are laid out first
        /// and the panel takes the remaining space; btnKapat, added last, sits at the very bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlPlasiyerler = new FlowLayoutPanel();
            this.btnPlasiyersizIptal = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // pnlPlasiyerler
            // 
            this.pnlPlasiyerler.AutoScroll = true;
            this.pnlPlasiyerler.Dock = DockStyle.Fill;
            this.pnlPlasiyerler.Name = "pnlPlasiyerler";
            // 
            // btnPlasiyersizIptal
            // 
            this.btnPlasiyersizIptal.Dock = DockStyle.Bottom;
            this.btnPlasiyersizIptal.Name = "btnPlasiyersizIptal";
            this.btnPlasiyersizIptal.Size = new Size(480, 45);
            this.btnPlasiyersizIptal.Text = "Plasiyersiz İptal";
            this.btnPlasiyersizIptal.Click += new EventHandler(this.btnPlasiyersizIptal_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Dock = DockStyle.Bottom;
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new Size(480, 45);
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new EventHandler(this.btnKapat_Click);
            // 
            // FrmPlasiyerSecimi
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(480, 360);
            this.Controls.Add(this.pnlPlasiyerler);
            this.Controls.Add(this.btnPlasiyersizIptal);
            this.Controls.Add(this.btnKapat);
            this.Name = "FrmPlasiyerSecimi";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Plasiyer Seçimi";
            this.Load += new EventHandler(this.FrmPlasiyerSecimi_Load);
            this.ResumeLayout(false);
        }
    }
}
