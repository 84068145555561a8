namespace DalneDor
{
    partial class FrmSonFiyatlar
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
            this.lbStokKodu = new DevExpress.XtraEditors.LabelControl();
            this.lbStokAdi = new DevExpress.XtraEditors.LabelControl();
            this.lbSonAlis = new DevExpress.XtraEditors.LabelControl();
            this.lbSonSatis = new DevExpress.XtraEditors.LabelControl();
            this.txtStokKodu = new DevExpress.XtraEditors.TextEdit();
            this.txtStokAdi = new DevExpress.XtraEditors.TextEdit();
            this.txtSonAlis = new DevExpress.XtraEditors.TextEdit();
            this.txtSonSatis = new DevExpress.XtraEditors.TextEdit();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbStokKodu
            // 
            this.lbStokKodu.Location = new System.Drawing.Point(12, 15);
            this.lbStokKodu.Name = "lbStokKodu";
            this.lbStokKodu.Text = "Stok Kodu";
            // 
            // lbStokAdi
            // 
            this.lbStokAdi.Location = new System.Drawing.Point(12, 41);
            this.lbStokAdi.Name = "lbStokAdi";
            this.lbStokAdi.Text = "Stok Adı";
            // 
            // lbSonAlis
            // 
            this.lbSonAlis.Location = new System.Drawing.Point(12, 67);
            this.lbSonAlis.Name = "lbSonAlis";
            this.lbSonAlis.Text = "Son Alış Fiyatı";
            // 
            // lbSonSatis
            // 
            this.lbSonSatis.Location = new System.Drawing.Point(12, 93);
            this.lbSonSatis.Name = "lbSonSatis";
            this.lbSonSatis.Text = "Son Satış Fiyatı";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.Location = new System.Drawing.Point(110, 12);
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Properties.ReadOnly = true;
            this.txtStokKodu.Size = new System.Drawing.Size(200, 20);
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.Location = new System.Drawing.Point(110, 38);
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Properties.ReadOnly = true;
            this.txtStokAdi.Size = new System.Drawing.Size(200, 20);
            // 
            // txtSonAlis
            // 
            this.txtSonAlis.Location = new System.Drawing.Point(110, 64);
            this.txtSonAlis.Name = "txtSonAlis";
            this.txtSonAlis.Properties.ReadOnly = true;
            this.txtSonAlis.Size = new System.Drawing.Size(200, 20);
            // 
            // txtSonSatis
            // 
            this.txtSonSatis.Location = new System.Drawing.Point(110, 90);
            this.txtSonSatis.Name = "txtSonSatis";
            this.txtSonSatis.Properties.ReadOnly = true;
            this.txtSonSatis.Size = new System.Drawing.Size(200, 20);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(235, 120);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(75, 23);
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // FrmSonFiyatlar
            // 
            this.ClientSize = new System.Drawing.Size(324, 155);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.txtSonSatis);
            this.Controls.Add(this.txtSonAlis);
            this.Controls.Add(this.txtStokAdi);
            this.Controls.Add(this.txtStokKodu);
            this.Controls.Add(this.lbSonSatis);
            this.Controls.Add(this.lbSonAlis);
            this.Controls.Add(this.lbStokAdi);
            this.Controls.Add(this.lbStokKodu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSonFiyatlar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Son Fiyatlar";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lbStokKodu;
        private DevExpress.XtraEditors.LabelControl lbStokAdi;
        private DevExpress.XtraEditors.LabelControl lbSonAlis;
        private DevExpress.XtraEditors.LabelControl lbSonSatis;
        public DevExpress.XtraEditors.TextEdit txtStokKodu;
        public DevExpress.XtraEditors.TextEdit txtStokAdi;
        public DevExpress.XtraEditors.TextEdit txtSonAlis;
        public DevExpress.XtraEditors.TextEdit txtSonSatis;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
    }
}
