namespace LanriTia
{
    partial class FrmAyarlar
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
            this.pnlAyarlar = new System.Windows.Forms.TableLayoutPanel();
            this.lblKullaniciAdi = new System.Windows.Forms.Label();
            this.txtKullaniciAdi = new DevExpress.XtraEditors.TextEdit();
            this.lblSifre = new System.Windows.Forms.Label();
            this.txtSifre = new DevExpress.XtraEditors.TextEdit();
            this.lblApiSecretKey = new System.Windows.Forms.Label();
            this.txtApiSecretKey = new DevExpress.XtraEditors.TextEdit();
            this.lblRestaurantSecretKey = new System.Windows.Forms.Label();
            this.txtRestaurantSecretKey = new DevExpress.XtraEditors.TextEdit();
            this.lblApiUrl = new System.Windows.Forms.Label();
            this.txtApiUrl = new DevExpress.XtraEditors.TextEdit();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.pnlAyarlar.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAyarlar
            // 
            this.pnlAyarlar.ColumnCount = 2;
            this.pnlAyarlar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.pnlAyarlar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlAyarlar.Controls.Add(this.lblKullaniciAdi, 0, 0);
            this.pnlAyarlar.Controls.Add(this.txtKullaniciAdi, 1, 0);
            this.pnlAyarlar.Controls.Add(this.lblSifre, 0, 1);
            this.pnlAyarlar.Controls.Add(this.txtSifre, 1, 1);
            this.pnlAyarlar.Controls.Add(this.lblApiSecretKey, 0, 2);
            this.pnlAyarlar.Controls.Add(this.txtApiSecretKey, 1, 2);
            this.pnlAyarlar.Controls.Add(this.lblRestaurantSecretKey, 0, 3);
            this.pnlAyarlar.Controls.Add(this.txtRestaurantSecretKey, 1, 3);
            this.pnlAyarlar.Controls.Add(this.lblApiUrl, 0, 4);
            this.pnlAyarlar.Controls.Add(this.txtApiUrl, 1, 4);
            this.pnlAyarlar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAyarlar.Name = "pnlAyarlar";
            this.pnlAyarlar.RowCount = 5;
            this.pnlAyarlar.Size = new System.Drawing.Size(600, 150);
            // 
            // lblKullaniciAdi
            // 
            this.lblKullaniciAdi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblKullaniciAdi.Name = "lblKullaniciAdi";
            this.lblKullaniciAdi.Text = "Kullanıcı Adı";
            this.lblKullaniciAdi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtKullaniciAdi
            // 
            this.txtKullaniciAdi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtKullaniciAdi.Name = "txtKullaniciAdi";
            // 
            // lblSifre
            // 
            this.lblSifre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSifre.Name = "lblSifre";
            this.lblSifre.Text = "Şifre";
            this.lblSifre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSifre
            // 
            this.txtSifre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.Properties.UseSystemPasswordChar = true;
            // 
            // lblApiSecretKey
            // 
            this.lblApiSecretKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblApiSecretKey.Name = "lblApiSecretKey";
            this.lblApiSecretKey.Text = "Api Secret Key";
            this.lblApiSecretKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtApiSecretKey
            // 
            this.txtApiSecretKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtApiSecretKey.Name = "txtApiSecretKey";
            // 
            // lblRestaurantSecretKey
            // 
            this.lblRestaurantSecretKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRestaurantSecretKey.Name = "lblRestaurantSecretKey";
            this.lblRestaurantSecretKey.Text = "Restaurant Secret Key";
            this.lblRestaurantSecretKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRestaurantSecretKey
            // 
            this.txtRestaurantSecretKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRestaurantSecretKey.Name = "txtRestaurantSecretKey";
            // 
            // lblApiUrl
            // 
            this.lblApiUrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblApiUrl.Name = "lblApiUrl";
            this.lblApiUrl.Text = "Api Adresi";
            this.lblApiUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtApiUrl
            // 
            this.txtApiUrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtApiUrl.Name = "txtApiUrl";
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(440, 160);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(150, 35);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // FrmAyarlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 220);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.pnlAyarlar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmAyarlar";
            this.Text = "Ayarlar";
            this.Load += new System.EventHandler(this.FrmAyarlar_Load);
            this.pnlAyarlar.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel pnlAyarlar;
        private System.Windows.Forms.Label lblKullaniciAdi;
        private DevExpress.XtraEditors.TextEdit txtKullaniciAdi;
        private System.Windows.Forms.Label lblSifre;
        private DevExpress.XtraEditors.TextEdit txtSifre;
        private System.Windows.Forms.Label lblApiSecretKey;
        private DevExpress.XtraEditors.TextEdit txtApiSecretKey;
        private System.Windows.Forms.Label lblRestaurantSecretKey;
        private DevExpress.XtraEditors.TextEdit txtRestaurantSecretKey;
        private System.Windows.Forms.Label lblApiUrl;
        private DevExpress.XtraEditors.TextEdit txtApiUrl;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
    }
}
