namespace MelraDor.StokSayim
{
    partial class FrmStokSayimYeni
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
            this.txtTarih = new DevExpress.XtraEditors.DateEdit();
            this.btnListele = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtStokKod = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtMiktar = new DevExpress.XtraEditors.TextEdit();
            this.btnEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnSayilmayanlar = new DevExpress.XtraEditors.SimpleButton();
            this.btnTumStoklar = new DevExpress.XtraEditors.SimpleButton();
            this.grSayim = new DevExpress.XtraGrid.GridControl();
            this.gvSayim = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grSayim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSayim)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtTarih);
            this.panelControl1.Controls.Add(this.btnListele);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtStokKod);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtMiktar);
            this.panelControl1.Controls.Add(this.btnEkle);
            this.panelControl1.Controls.Add(this.btnSayilmayanlar);
            this.panelControl1.Controls.Add(this.btnTumStoklar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(640, 222);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 13);
            this.labelControl1.Text = "Sayım Tarihi";
            // 
            // txtTarih
            // 
            this.txtTarih.Location = new System.Drawing.Point(120, 12);
            this.txtTarih.Name = "txtTarih";
            this.txtTarih.Size = new System.Drawing.Size(200, 20);
            this.txtTarih.TabIndex = 1;
            // 
            // btnListele
            // 
            this.btnListele.Location = new System.Drawing.Point(12, 42);
            this.btnListele.Name = "btnListele";
            this.btnListele.Size = new System.Drawing.Size(180, 24);
            this.btnListele.TabIndex = 2;
            this.btnListele.Text = "Listele";
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 75);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 13);
            this.labelControl2.Text = "Stok Kodu";
            // 
            // txtStokKod
            // 
            this.txtStokKod.Location = new System.Drawing.Point(120, 72);
            this.txtStokKod.Name = "txtStokKod";
            this.txtStokKod.Size = new System.Drawing.Size(200, 20);
            this.txtStokKod.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 105);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 13);
            this.labelControl3.Text = "Sayılan Miktar";
            // 
            // txtMiktar
            // 
            this.txtMiktar.Location = new System.Drawing.Point(120, 102);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(200, 20);
            this.txtMiktar.TabIndex = 4;
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(12, 132);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(180, 24);
            this.btnEkle.TabIndex = 5;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // btnSayilmayanlar
            // 
            this.btnSayilmayanlar.Location = new System.Drawing.Point(12, 162);
            this.btnSayilmayanlar.Name = "btnSayilmayanlar";
            this.btnSayilmayanlar.Size = new System.Drawing.Size(180, 24);
            this.btnSayilmayanlar.TabIndex = 6;
            this.btnSayilmayanlar.Text = "Sayılmayan Stokları Sıfırla";
            this.btnSayilmayanlar.Click += new System.EventHandler(this.btnSayilmayanlar_Click);
            // 
            // btnTumStoklar
            // 
            this.btnTumStoklar.Location = new System.Drawing.Point(12, 192);
            this.btnTumStoklar.Name = "btnTumStoklar";
            this.btnTumStoklar.Size = new System.Drawing.Size(180, 24);
            this.btnTumStoklar.TabIndex = 7;
            this.btnTumStoklar.Text = "Tüm Stokları Sıfırla";
            this.btnTumStoklar.Click += new System.EventHandler(this.btnTumStoklar_Click);
            // 
            // grSayim
            // 
            this.grSayim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grSayim.Location = new System.Drawing.Point(0, 222);
            this.grSayim.MainView = this.gvSayim;
            this.grSayim.Name = "grSayim";
            this.grSayim.Size = new System.Drawing.Size(640, 298);
            this.grSayim.TabIndex = 1;
            this.grSayim.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSayim});
            // 
            // gvSayim
            // 
            this.gvSayim.GridControl = this.grSayim;
            this.gvSayim.Name = "gvSayim";
            this.gvSayim.OptionsBehavior.Editable = false;
            this.gvSayim.OptionsView.ShowGroupPanel = false;
            // 
            // FrmStokSayimYeni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 520);
            this.Controls.Add(this.grSayim);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmStokSayimYeni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stok Sayım";
            this.Load += new System.EventHandler(this.FrmStokSayimYeni_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grSayim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSayim)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.DateEdit txtTarih;
        private DevExpress.XtraEditors.SimpleButton btnListele;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.TextEdit txtStokKod;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.TextEdit txtMiktar;
        private DevExpress.XtraEditors.SimpleButton btnEkle;
        private DevExpress.XtraEditors.SimpleButton btnSayilmayanlar;
        private DevExpress.XtraEditors.SimpleButton btnTumStoklar;
        private DevExpress.XtraGrid.GridControl grSayim;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSayim;
    }
}
