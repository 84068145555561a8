namespace LanriTia
{
    partial class FrmAktifSiparisler
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grSiparisler = new DevExpress.XtraGrid.GridControl();
            this.gvSiparisler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlAlt = new System.Windows.Forms.Panel();
            this.btnTeslimEt = new DevExpress.XtraEditors.SimpleButton();
            this.btnYolaCikar = new DevExpress.XtraEditors.SimpleButton();
            this.btnOnayla = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grSiparisler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSiparisler)).BeginInit();
            this.pnlAlt.SuspendLayout();
            this.SuspendLayout();
            // 
            // grSiparisler
            // 
            this.grSiparisler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grSiparisler.MainView = this.gvSiparisler;
            this.grSiparisler.Name = "grSiparisler";
            this.grSiparisler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSiparisler});
            // 
            // gvSiparisler
            // 
            this.gvSiparisler.GridControl = this.grSiparisler;
            this.gvSiparisler.Name = "gvSiparisler";
            this.gvSiparisler.OptionsBehavior.Editable = false;
            this.gvSiparisler.OptionsView.ShowGroupPanel = false;
            // 
            // pnlAlt
            // 
            this.pnlAlt.Controls.Add(this.btnOnayla);
            this.pnlAlt.Controls.Add(this.btnYolaCikar);
            this.pnlAlt.Controls.Add(this.btnTeslimEt);
            this.pnlAlt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAlt.Name = "pnlAlt";
            this.pnlAlt.Size = new System.Drawing.Size(800, 45);
            // 
            // btnTeslimEt
            // 
            this.btnTeslimEt.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTeslimEt.Name = "btnTeslimEt";
            this.btnTeslimEt.Size = new System.Drawing.Size(150, 45);
            this.btnTeslimEt.Text = "Teslim Edildi";
            this.btnTeslimEt.Click += new System.EventHandler(this.btnTeslimEt_Click);
            // 
            // btnYolaCikar
            // 
            this.btnYolaCikar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnYolaCikar.Name = "btnYolaCikar";
            this.btnYolaCikar.Size = new System.Drawing.Size(150, 45);
            this.btnYolaCikar.Text = "Hazırlandı / Yola Çıktı";
            this.btnYolaCikar.Click += new System.EventHandler(this.btnYolaCikar_Click);
            // 
            // btnOnayla
            // 
            this.btnOnayla.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOnayla.Name = "btnOnayla";
            this.btnOnayla.Size = new System.Drawing.Size(150, 45);
            this.btnOnayla.Text = "Onayla";
            this.btnOnayla.Click += new System.EventHandler(this.btnOnayla_Click);
            // 
            // FrmAktifSiparisler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.grSiparisler);
            this.Controls.Add(this.pnlAlt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmAktifSiparisler";
            this.Text = "Aktif Siparişler";
            this.Load += new System.EventHandler(this.FrmAktifSiparisler_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grSiparisler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSiparisler)).EndInit();
            this.pnlAlt.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl grSiparisler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSiparisler;
        private System.Windows.Forms.Panel pnlAlt;
        private DevExpress.XtraEditors.SimpleButton btnOnayla;
        private DevExpress.XtraEditors.SimpleButton btnYolaCikar;
        private DevExpress.XtraEditors.SimpleButton btnTeslimEt;
    }
}
