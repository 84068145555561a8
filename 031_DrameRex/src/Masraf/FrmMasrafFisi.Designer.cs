namespace DrameRex.Masraf
{
    partial class FrmMasrafFisi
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtFisNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtTarih = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtCariKodu = new DevExpress.XtraEditors.TextEdit();
            this.txtCariIsmi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtAciklama = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtGenelToplam = new DevExpress.XtraEditors.TextEdit();
            this.grKalemler = new DevExpress.XtraGrid.GridControl();
            this.gvKalemler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtFisNo);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtTarih);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtCariKodu);
            this.panelControl1.Controls.Add(this.txtCariIsmi);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtAciklama);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txtGenelToplam);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(780, 110);
            this.labelControl1.Location = new System.Drawing.Point(10, 12);
            this.labelControl1.Text = "Fiş No";
            this.txtFisNo.Location = new System.Drawing.Point(90, 9);
            this.txtFisNo.Name = "txtFisNo";
            this.txtFisNo.Size = new System.Drawing.Size(150, 20);
            this.labelControl2.Location = new System.Drawing.Point(260, 12);
            this.labelControl2.Text = "Tarih";
            this.txtTarih.Location = new System.Drawing.Point(320, 9);
            this.txtTarih.Name = "txtTarih";
            this.txtTarih.Size = new System.Drawing.Size(120, 20);
            this.labelControl3.Location = new System.Drawing.Point(10, 42);
            this.labelControl3.Text = "Cari";
            this.txtCariKodu.Location = new System.Drawing.Point(90, 39);
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.Size = new System.Drawing.Size(150, 20);
            this.txtCariIsmi.Location = new System.Drawing.Point(250, 39);
            this.txtCariIsmi.Name = "txtCariIsmi";
            this.txtCariIsmi.Size = new System.Drawing.Size(300, 20);
            this.labelControl4.Location = new System.Drawing.Point(10, 72);
            this.labelControl4.Text = "Açıklama";
            this.txtAciklama.Location = new System.Drawing.Point(90, 69);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(460, 20);
            this.labelControl5.Location = new System.Drawing.Point(570, 72);
            this.labelControl5.Text = "Toplam";
            this.txtGenelToplam.Location = new System.Drawing.Point(630, 69);
            this.txtGenelToplam.Name = "txtGenelToplam";
            this.txtGenelToplam.Size = new System.Drawing.Size(130, 20);
            // 
            // grKalemler
            // 
            this.grKalemler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grKalemler.MainView = this.gvKalemler;
            this.grKalemler.Name = "grKalemler";
            this.grKalemler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvKalemler });
            this.gvKalemler.GridControl = this.grKalemler;
            this.gvKalemler.Name = "gvKalemler";
            this.gvKalemler.OptionsBehavior.Editable = false;
            this.gvKalemler.OptionsView.ShowGroupPanel = false;
            // 
            // FrmMasrafFisi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 480);
            this.Controls.Add(this.grKalemler);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmMasrafFisi";
            this.Text = "Masraf Fişi";
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtFisNo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit txtTarih;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtCariKodu;
        private DevExpress.XtraEditors.TextEdit txtCariIsmi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtGenelToplam;
        private DevExpress.XtraGrid.GridControl grKalemler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKalemler;
    }
}
