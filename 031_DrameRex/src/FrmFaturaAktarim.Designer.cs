namespace DrameRex
{
    partial class FrmFaturaAktarim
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
            this.pnlUst = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCariKodu = new DevExpress.XtraEditors.TextEdit();
            this.txtCariIsmi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtBelgeNo = new DevExpress.XtraEditors.TextEdit();
            this.btnListele = new DevExpress.XtraEditors.SimpleButton();
            this.grBelgeler = new DevExpress.XtraGrid.GridControl();
            this.gvBelgeler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlUst.SuspendLayout();
            this.SuspendLayout();
            this.pnlUst.Controls.Add(this.labelControl1);
            this.pnlUst.Controls.Add(this.txtCariKodu);
            this.pnlUst.Controls.Add(this.txtCariIsmi);
            this.pnlUst.Controls.Add(this.labelControl2);
            this.pnlUst.Controls.Add(this.txtBelgeNo);
            this.pnlUst.Controls.Add(this.btnListele);
            this.pnlUst.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUst.Name = "pnlUst";
            this.pnlUst.Size = new System.Drawing.Size(760, 70);
            this.labelControl1.Location = new System.Drawing.Point(10, 12);
            this.labelControl1.Text = "Cari";
            this.txtCariKodu.Location = new System.Drawing.Point(80, 9);
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.Size = new System.Drawing.Size(140, 20);
            this.txtCariIsmi.Location = new System.Drawing.Point(230, 9);
            this.txtCariIsmi.Name = "txtCariIsmi";
            this.txtCariIsmi.Size = new System.Drawing.Size(300, 20);
            this.labelControl2.Location = new System.Drawing.Point(10, 42);
            this.labelControl2.Text = "Belge No";
            this.txtBelgeNo.Location = new System.Drawing.Point(80, 39);
            this.txtBelgeNo.Name = "txtBelgeNo";
            this.txtBelgeNo.Size = new System.Drawing.Size(140, 20);
            this.btnListele.Location = new System.Drawing.Point(430, 37);
            this.btnListele.Name = "btnListele";
            this.btnListele.Size = new System.Drawing.Size(100, 24);
            this.btnListele.Text = "Listele";
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            this.grBelgeler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grBelgeler.MainView = this.gvBelgeler;
            this.grBelgeler.Name = "grBelgeler";
            this.grBelgeler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvBelgeler });
            this.gvBelgeler.GridControl = this.grBelgeler;
            this.gvBelgeler.Name = "gvBelgeler";
            this.gvBelgeler.OptionsView.ShowGroupPanel = false;
            this.gvBelgeler.OptionsBehavior.Editable = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Controls.Add(this.grBelgeler);
            this.Controls.Add(this.pnlUst);
            this.Name = "FrmFaturaAktarim";
            this.Text = "Belge Aktarımı";
            this.pnlUst.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlUst;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtCariKodu;
        private DevExpress.XtraEditors.TextEdit txtCariIsmi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.TextEdit txtBelgeNo;
        private DevExpress.XtraEditors.SimpleButton btnListele;
        private DevExpress.XtraGrid.GridControl grBelgeler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBelgeler;
    }
}
