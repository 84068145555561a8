namespace FenroTro
{
    partial class FrmTaksitBirlestirme
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtCariKodu;
        private DevExpress.XtraEditors.TextEdit txtCariAdi;
        private DevExpress.XtraGrid.GridControl grTaksitler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTaksitler;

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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCariKodu = new DevExpress.XtraEditors.TextEdit();
            this.txtCariAdi = new DevExpress.XtraEditors.TextEdit();
            this.grTaksitler = new DevExpress.XtraGrid.GridControl();
            this.gvTaksitler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            //
            // panelControl1
            //
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.txtCariKodu);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.txtCariAdi);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(800, 40);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Text = "Cari Kodu";
            this.txtCariKodu.Location = new System.Drawing.Point(80, 10);
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.Properties.ReadOnly = true;
            this.txtCariKodu.Size = new System.Drawing.Size(150, 20);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 13);
            this.label2.Name = "label2";
            this.label2.Text = "Cari Adı";
            this.txtCariAdi.Location = new System.Drawing.Point(310, 10);
            this.txtCariAdi.Name = "txtCariAdi";
            this.txtCariAdi.Properties.ReadOnly = true;
            this.txtCariAdi.Size = new System.Drawing.Size(300, 20);
            //
            // grTaksitler
            //
            this.grTaksitler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grTaksitler.MainView = this.gvTaksitler;
            this.grTaksitler.Name = "grTaksitler";
            this.grTaksitler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvTaksitler });
            this.gvTaksitler.GridControl = this.grTaksitler;
            this.gvTaksitler.Name = "gvTaksitler";
            this.gvTaksitler.OptionsBehavior.Editable = false;
            //
            // FrmTaksitBirlestirme
            //
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.grTaksitler);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmTaksitBirlestirme";
            this.Text = "Taksit Birleştirme";
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
