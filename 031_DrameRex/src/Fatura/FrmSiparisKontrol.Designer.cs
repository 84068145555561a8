namespace DrameRex.Fatura
{
    partial class FrmSiparisKontrol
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grSiparis = new DevExpress.XtraGrid.GridControl();
            this.gvSiparis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.grSiparis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grSiparis.MainView = this.gvSiparis;
            this.grSiparis.Name = "grSiparis";
            this.grSiparis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvSiparis });
            this.gvSiparis.GridControl = this.grSiparis;
            this.gvSiparis.Name = "gvSiparis";
            this.gvSiparis.OptionsView.ShowGroupPanel = false;
            this.gvSiparis.OptionsBehavior.Editable = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Controls.Add(this.grSiparis);
            this.Name = "FrmSiparisKontrol";
            this.Text = "Sipariş Kontrol";
            this.Load += new System.EventHandler(this.FrmSiparisKontrol_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl grSiparis;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSiparis;
    }
}
