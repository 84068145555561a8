/*
 * Lists calls in a grid for a FrmBarcodeSales form. A click reads the focused row's Isim,
 * TelefonNumarasi and Tip columns, passes them to AramaGoster on the form given to the
 * constructor, and then closes. The grid's rows are filled elsewhere through the public grid
 * members, and the Kapat button only closes.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace TalteTia.Controller
{
    public class FrmCallerIDAramaListesi : Form
    {
        FrmBarcodeSales frm = null;
        public FrmCallerIDAramaListesi(FrmBarcodeSales _frm)
        {
            InitializeComponent();
            frm = _frm;
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grAramaListesi_Click(object sender, EventArgs e)
        {
            // All three values come from the focused row, not from the clicked point, so a click
            // anywhere on the grid uses whichever row currently has focus.
            string isim = Convert.ToString(gvAramaListesi.GetRowCellValue(gvAramaListesi.FocusedRowHandle, "Isim"));
            string adres = Convert.ToString(gvAramaListesi.GetRowCellValue(gvAramaListesi.FocusedRowHandle, "TelefonNumarasi"));
            int Tip = Convert.ToInt32(gvAramaListesi.GetRowCellValue(gvAramaListesi.FocusedRowHandle, "Tip"));
            // The phone number column goes as the third argument and an empty string as the
            // second.
            frm.AramaGoster(isim, "", adres, Tip);
            this.Close();
        }

        private DevExpress.XtraEditors.SimpleButton btnKapat;
        public DevExpress.XtraGrid.GridControl grAramaListesi;
        public DevExpress.XtraGrid.Views.Grid.GridView gvAramaListesi;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grAramaListesi = new DevExpress.XtraGrid.GridControl();
            this.gvAramaListesi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grAramaListesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAramaListesi)).BeginInit();
            this.SuspendLayout();
            // 
            // grAramaListesi
            // 
            this.grAramaListesi.Dock = DockStyle.Fill;
            this.grAramaListesi.Location = new Point(0, 0);
            this.grAramaListesi.MainView = this.gvAramaListesi;
            this.grAramaListesi.Name = "grAramaListesi";
            this.grAramaListesi.Size = new Size(544, 339);
            this.grAramaListesi.TabIndex = 0;
            this.grAramaListesi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAramaListesi});
            this.grAramaListesi.Click += new EventHandler(this.grAramaListesi_Click);
            // 
            // gvAramaListesi
            // 
            this.gvAramaListesi.GridControl = this.grAramaListesi;
            this.gvAramaListesi.Name = "gvAramaListesi";
            this.gvAramaListesi.OptionsBehavior.Editable = false;
            this.gvAramaListesi.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvAramaListesi.OptionsView.ShowGroupPanel = false;
            this.gvAramaListesi.RowHeight = 50;
            // 
            // btnKapat
            // 
            this.btnKapat.Appearance.BackColor = Color.FromArgb(192, 57, 43);
            this.btnKapat.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.btnKapat.Appearance.ForeColor = Color.FromArgb(236, 240, 241);
            this.btnKapat.Appearance.Options.UseBackColor = true;
            this.btnKapat.Appearance.Options.UseFont = true;
            this.btnKapat.Appearance.Options.UseForeColor = true;
            this.btnKapat.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnKapat.Dock = DockStyle.Bottom;
            this.btnKapat.Location = new Point(0, 339);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new Size(544, 54);
            this.btnKapat.TabIndex = 1;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new EventHandler(this.btnKapat_Click);
            // 
            // FrmCallerIDAramaListesi
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(544, 393);
            this.Controls.Add(this.grAramaListesi);
            this.Controls.Add(this.btnKapat);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmCallerIDAramaListesi";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Arama Listesi";
            ((System.ComponentModel.ISupportInitialize)(this.grAramaListesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAramaListesi)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
