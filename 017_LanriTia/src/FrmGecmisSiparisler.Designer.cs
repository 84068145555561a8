namespace LanriTia
{
    partial class FrmGecmisSiparisler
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
            ((System.ComponentModel.ISupportInitialize)(this.grSiparisler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSiparisler)).BeginInit();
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
            // FrmGecmisSiparisler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.grSiparisler);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmGecmisSiparisler";
            this.Text = "Geçmiş Siparişler";
            this.Load += new System.EventHandler(this.FrmGecmisSiparisler_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grSiparisler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSiparisler)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl grSiparisler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSiparisler;
    }
}
