namespace MelraDor.RenkBeden.Beden
{
    partial class FrmBoyutSecimi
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtBoyutGrupKodu = new DevExpress.XtraEditors.TextEdit();
            this.btnListele = new DevExpress.XtraEditors.SimpleButton();
            this.btnTamam = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.grBoyutlar = new DevExpress.XtraGrid.GridControl();
            this.gvBoyutlar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBoyutKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBoyutAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBoyutRenk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSira = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktif = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grBoyutlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBoyutlar)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtBoyutGrupKodu);
            this.panelControl1.Controls.Add(this.btnListele);
            this.panelControl1.Controls.Add(this.btnTamam);
            this.panelControl1.Controls.Add(this.btnVazgec);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(560, 40);
            this.labelControl1.Location = new System.Drawing.Point(10, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Boyut Grup Kodu";
            this.txtBoyutGrupKodu.Location = new System.Drawing.Point(110, 10);
            this.txtBoyutGrupKodu.Name = "txtBoyutGrupKodu";
            this.txtBoyutGrupKodu.Size = new System.Drawing.Size(140, 20);
            this.btnListele.Location = new System.Drawing.Point(258, 8);
            this.btnListele.Name = "btnListele";
            this.btnListele.Size = new System.Drawing.Size(80, 24);
            this.btnListele.Text = "Listele";
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            this.btnTamam.Location = new System.Drawing.Point(380, 8);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(80, 24);
            this.btnTamam.Text = "Tamam";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            this.btnVazgec.Location = new System.Drawing.Point(466, 8);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(80, 24);
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            this.grBoyutlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grBoyutlar.MainView = this.gvBoyutlar;
            this.grBoyutlar.Name = "grBoyutlar";
            this.grBoyutlar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvBoyutlar });
            this.gvBoyutlar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colBoyutKodu, this.colBoyutAciklama, this.colBoyutRenk, this.colSira, this.colAktif });
            this.gvBoyutlar.GridControl = this.grBoyutlar;
            this.gvBoyutlar.Name = "gvBoyutlar";
            this.gvBoyutlar.OptionsView.ShowGroupPanel = false;
            this.colBoyutKodu.Caption = "Boyut Kodu";
            this.colBoyutKodu.FieldName = "BoyutKodu";
            this.colBoyutKodu.Name = "colBoyutKodu";
            this.colBoyutKodu.OptionsColumn.AllowEdit = false;
            this.colBoyutKodu.Visible = true;
            this.colBoyutKodu.VisibleIndex = 0;
            this.colBoyutAciklama.Caption = "Açıklama";
            this.colBoyutAciklama.FieldName = "BoyutAciklama";
            this.colBoyutAciklama.Name = "colBoyutAciklama";
            this.colBoyutAciklama.OptionsColumn.AllowEdit = false;
            this.colBoyutAciklama.Visible = true;
            this.colBoyutAciklama.VisibleIndex = 1;
            this.colBoyutRenk.Caption = "Renk";
            this.colBoyutRenk.FieldName = "BoyutRenk";
            this.colBoyutRenk.Name = "colBoyutRenk";
            this.colBoyutRenk.OptionsColumn.AllowEdit = false;
            this.colBoyutRenk.Visible = true;
            this.colBoyutRenk.VisibleIndex = 2;
            this.colSira.Caption = "Sıra";
            this.colSira.FieldName = "Sira";
            this.colSira.Name = "colSira";
            this.colSira.Visible = true;
            this.colSira.VisibleIndex = 3;
            this.colAktif.Caption = "Aktif";
            this.colAktif.FieldName = "Aktif";
            this.colAktif.Name = "colAktif";
            this.colAktif.Visible = true;
            this.colAktif.VisibleIndex = 4;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 360);
            this.Controls.Add(this.grBoyutlar);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmBoyutSecimi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Boyut Seçimi";
            this.Load += new System.EventHandler(this.FrmBoyutSecimi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvBoyutlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grBoyutlar)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtBoyutGrupKodu;
        private DevExpress.XtraEditors.SimpleButton btnListele;
        private DevExpress.XtraEditors.SimpleButton btnTamam;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;
        private DevExpress.XtraGrid.GridControl grBoyutlar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBoyutlar;
        private DevExpress.XtraGrid.Columns.GridColumn colBoyutKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colBoyutAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colBoyutRenk;
        private DevExpress.XtraGrid.Columns.GridColumn colSira;
        private DevExpress.XtraGrid.Columns.GridColumn colAktif;
    }
}
