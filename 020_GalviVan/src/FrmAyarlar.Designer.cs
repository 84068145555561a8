namespace GalviVan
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAyarlar));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnGenelAyarlar = new DevExpress.XtraEditors.SimpleButton();
            this.btnTrendyolYemek = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetirYemek = new DevExpress.XtraEditors.SimpleButton();
            this.btnYemekSepeti = new DevExpress.XtraEditors.SimpleButton();
            this.Sayfalar = new DevExpress.XtraTab.XtraTabControl();
            this.tabBos = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabTrendyolYemek = new DevExpress.XtraTab.XtraTabPage();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTrendyolYemek_LogAktifEdilsin = new DevExpress.XtraEditors.CheckEdit();
            this.txtTrendyolYemek_SiparisiOtomatikOnayla = new DevExpress.XtraEditors.CheckEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTrendyolYemek_UyariSesiCalsin = new DevExpress.XtraEditors.CheckEdit();
            this.txtTrendyolYemek_SesDosyaYolu = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTrendyolYemek_SiparisAlmaSuresi = new DevExpress.XtraEditors.SpinEdit();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.txtTrendyolYemek_Mail = new DevExpress.XtraEditors.TextEdit();
            this.btnTrendyolYemek_ApiTest = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTrendyolYemek_SaticiID = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTrendyolYemek_ApiSecret = new DevExpress.XtraEditors.TextEdit();
            this.label76 = new System.Windows.Forms.Label();
            this.txtTrendyolYemek_ApiKey = new DevExpress.XtraEditors.TextEdit();
            this.label81 = new System.Windows.Forms.Label();
            this.tabGetirYemek = new DevExpress.XtraTab.XtraTabPage();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtGetirYemek_SiparisAlmaSuresi = new DevExpress.XtraEditors.SpinEdit();
            this.txtGetirYemek_LogAktifEdilsin = new DevExpress.XtraEditors.CheckEdit();
            this.txtGetirYemek_SiparisiOtomatikOnayla = new DevExpress.XtraEditors.CheckEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtGetirYemek_UyariSesiCalsin = new DevExpress.XtraEditors.CheckEdit();
            this.txtGetirYemek_SesDosyaYolu = new DevExpress.XtraEditors.ButtonEdit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtGetirYemek_ApiSecretKey = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtGetirYemek_RestaurantSecretKey = new DevExpress.XtraEditors.TextEdit();
            this.btnGetirYemek_ApiTest = new DevExpress.XtraEditors.SimpleButton();
            this.label8 = new System.Windows.Forms.Label();
            this.tabYemekSepeti = new DevExpress.XtraTab.XtraTabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtYemekSepeti_SiparisAlmaSuresi = new DevExpress.XtraEditors.SpinEdit();
            this.txtYemekSepeti_LogAktifEdilsin = new DevExpress.XtraEditors.CheckEdit();
            this.txtYemekSepeti_SiparisiOtomatikOnayla = new DevExpress.XtraEditors.CheckEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtYemekSepeti_UyariSesiCalsin = new DevExpress.XtraEditors.CheckEdit();
            this.txtYemekSepeti_SesDosyaYolu = new DevExpress.XtraEditors.ButtonEdit();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtYemekSepeti_KullaniciAdi = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtYemekSepeti_Sifre = new DevExpress.XtraEditors.TextEdit();
            this.btnYemekSepeti_ApiTest = new DevExpress.XtraEditors.SimpleButton();
            this.label9 = new System.Windows.Forms.Label();
            this.tabGenelAyarlar = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtRestaurantHesapKapat = new DevExpress.XtraEditors.CheckEdit();
            this.btnSecretKeyOlustur = new DevExpress.XtraEditors.SimpleButton();
            this.pcKarekod = new System.Windows.Forms.PictureBox();
            this.txtSecretKey = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.txtPort = new DevExpress.XtraEditors.SpinEdit();
            this.label29 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Sayfalar)).BeginInit();
            this.Sayfalar.SuspendLayout();
            this.tabBos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabTrendyolYemek.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrendyolYemek_LogAktifEdilsin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrendyolYemek_SiparisiOtomatikOnayla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrendyolYemek_UyariSesiCalsin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrendyolYemek_SesDosyaYolu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrendyolYemek_SiparisAlmaSuresi.Properties)).BeginInit();
            this.groupBox23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrendyolYemek_Mail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrendyolYemek_SaticiID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrendyolYemek_ApiSecret.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrendyolYemek_ApiKey.Properties)).BeginInit();
            this.tabGetirYemek.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGetirYemek_SiparisAlmaSuresi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGetirYemek_LogAktifEdilsin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGetirYemek_SiparisiOtomatikOnayla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGetirYemek_UyariSesiCalsin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGetirYemek_SesDosyaYolu.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGetirYemek_ApiSecretKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGetirYemek_RestaurantSecretKey.Properties)).BeginInit();
            this.tabYemekSepeti.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYemekSepeti_SiparisAlmaSuresi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYemekSepeti_LogAktifEdilsin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYemekSepeti_SiparisiOtomatikOnayla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYemekSepeti_UyariSesiCalsin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYemekSepeti_SesDosyaYolu.Properties)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYemekSepeti_KullaniciAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYemekSepeti_Sifre.Properties)).BeginInit();
            this.tabGenelAyarlar.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRestaurantHesapKapat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcKarekod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecretKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(169, 637);
            this.panel1.TabIndex = 6;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.btnGenelAyarlar, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnTrendyolYemek, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnGetirYemek, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnYemekSepeti, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(163, 180);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // btnGenelAyarlar
            // 
            this.btnGenelAyarlar.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnGenelAyarlar.Appearance.Options.UseFont = true;
            this.btnGenelAyarlar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGenelAyarlar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnGenelAyarlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGenelAyarlar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGenelAyarlar.ImageOptions.Image")));
            this.btnGenelAyarlar.Location = new System.Drawing.Point(3, 3);
            this.btnGenelAyarlar.Name = "btnGenelAyarlar";
            this.btnGenelAyarlar.Size = new System.Drawing.Size(157, 39);
            this.btnGenelAyarlar.TabIndex = 8;
            this.btnGenelAyarlar.Text = "Genel Ayarlar";
            this.btnGenelAyarlar.Click += new System.EventHandler(this.btnGenelAyarlar_Click);
            // 
            // btnTrendyolYemek
            // 
            this.btnTrendyolYemek.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnTrendyolYemek.Appearance.Options.UseFont = true;
            this.btnTrendyolYemek.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnTrendyolYemek.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnTrendyolYemek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTrendyolYemek.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnTrendyolYemek.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTrendyolYemek.ImageOptions.Image")));
            this.btnTrendyolYemek.Location = new System.Drawing.Point(3, 48);
            this.btnTrendyolYemek.Name = "btnTrendyolYemek";
            this.btnTrendyolYemek.Size = new System.Drawing.Size(157, 39);
            this.btnTrendyolYemek.TabIndex = 7;
            this.btnTrendyolYemek.Text = "Trendyol Yemek";
            this.btnTrendyolYemek.Click += new System.EventHandler(this.btnTrendyolYemek_Click);
            // 
            // btnGetirYemek
            // 
            this.btnGetirYemek.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnGetirYemek.Appearance.Options.UseFont = true;
            this.btnGetirYemek.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGetirYemek.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnGetirYemek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGetirYemek.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGetirYemek.ImageOptions.Image")));
            this.btnGetirYemek.Location = new System.Drawing.Point(3, 93);
            this.btnGetirYemek.Name = "btnGetirYemek";
            this.btnGetirYemek.Size = new System.Drawing.Size(157, 39);
            this.btnGetirYemek.TabIndex = 6;
            this.btnGetirYemek.Text = "Getir Yemek";
            this.btnGetirYemek.Click += new System.EventHandler(this.btnGetirYemek_Click);
            // 
            // btnYemekSepeti
            // 
            this.btnYemekSepeti.AllowFocus = false;
            this.btnYemekSepeti.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnYemekSepeti.Appearance.Options.UseFont = true;
            this.btnYemekSepeti.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnYemekSepeti.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnYemekSepeti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnYemekSepeti.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnYemekSepeti.ImageOptions.Image")));
            this.btnYemekSepeti.Location = new System.Drawing.Point(3, 138);
            this.btnYemekSepeti.Name = "btnYemekSepeti";
            this.btnYemekSepeti.Size = new System.Drawing.Size(157, 39);
            this.btnYemekSepeti.TabIndex = 5;
            this.btnYemekSepeti.Text = "Yemek Sepeti";
            this.btnYemekSepeti.Click += new System.EventHandler(this.btnYemekSepeti_Click);
            // 
            // Sayfalar
            // 
            this.Sayfalar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Sayfalar.Location = new System.Drawing.Point(169, 0);
            this.Sayfalar.Name = "Sayfalar";
            this.Sayfalar.SelectedTabPage = this.tabBos;
            this.Sayfalar.Size = new System.Drawing.Size(917, 589);
            this.Sayfalar.TabIndex = 8;
            this.Sayfalar.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabBos,
            this.tabTrendyolYemek,
            this.tabGetirYemek,
            this.tabYemekSepeti,
            this.tabGenelAyarlar});
            // 
            // tabBos
            // 
            this.tabBos.Controls.Add(this.labelControl9);
            this.tabBos.Controls.Add(this.pictureBox1);
            this.tabBos.Name = "tabBos";
            this.tabBos.Size = new System.Drawing.Size(911, 561);
            this.tabBos.Text = "Boş";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(276, 87);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(306, 77);
            this.labelControl9.TabIndex = 3;
            this.labelControl9.Text = "AYARLAR";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::GalviVan.Properties.Resources.ayarlar;
            this.pictureBox1.Location = new System.Drawing.Point(248, 167);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(345, 303);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // tabTrendyolYemek
            // 
            this.tabTrendyolYemek.Controls.Add(this.label15);
            this.tabTrendyolYemek.Controls.Add(this.groupBox1);
            this.tabTrendyolYemek.Controls.Add(this.groupBox23);
            this.tabTrendyolYemek.Name = "tabTrendyolYemek";
            this.tabTrendyolYemek.Size = new System.Drawing.Size(911, 561);
            this.tabTrendyolYemek.Text = "Trendyol Yemek";
            // 
            // label15
            // 
            this.label15.Dock = System.Windows.Forms.DockStyle.Top;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label15.Location = new System.Drawing.Point(0, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(911, 39);
            this.label15.TabIndex = 107;
            this.label15.Text = "Trendyol Yemek";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtTrendyolYemek_LogAktifEdilsin);
            this.groupBox1.Controls.Add(this.txtTrendyolYemek_SiparisiOtomatikOnayla);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtTrendyolYemek_UyariSesiCalsin);
            this.groupBox1.Controls.Add(this.txtTrendyolYemek_SesDosyaYolu);
            this.groupBox1.Controls.Add(this.txtTrendyolYemek_SiparisAlmaSuresi);
            this.groupBox1.Location = new System.Drawing.Point(398, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 188);
            this.groupBox1.TabIndex = 106;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Genel Ayarlar";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(6, 150);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(146, 17);
            this.label10.TabIndex = 109;
            this.label10.Text = "Sipariş Alma Süresi :";
            // 
            // txtTrendyolYemek_LogAktifEdilsin
            // 
            this.txtTrendyolYemek_LogAktifEdilsin.Location = new System.Drawing.Point(6, 30);
            this.txtTrendyolYemek_LogAktifEdilsin.Name = "txtTrendyolYemek_LogAktifEdilsin";
            this.txtTrendyolYemek_LogAktifEdilsin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtTrendyolYemek_LogAktifEdilsin.Properties.Appearance.Options.UseFont = true;
            this.txtTrendyolYemek_LogAktifEdilsin.Properties.Caption = "Log Aktif Edilsin";
            this.txtTrendyolYemek_LogAktifEdilsin.Size = new System.Drawing.Size(187, 20);
            this.txtTrendyolYemek_LogAktifEdilsin.TabIndex = 108;
            // 
            // txtTrendyolYemek_SiparisiOtomatikOnayla
            // 
            this.txtTrendyolYemek_SiparisiOtomatikOnayla.Location = new System.Drawing.Point(6, 56);
            this.txtTrendyolYemek_SiparisiOtomatikOnayla.Name = "txtTrendyolYemek_SiparisiOtomatikOnayla";
            this.txtTrendyolYemek_SiparisiOtomatikOnayla.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtTrendyolYemek_SiparisiOtomatikOnayla.Properties.Appearance.Options.UseFont = true;
            this.txtTrendyolYemek_SiparisiOtomatikOnayla.Properties.Caption = "Siparişi Otomatik Onayla";
            this.txtTrendyolYemek_SiparisiOtomatikOnayla.Size = new System.Drawing.Size(187, 20);
            this.txtTrendyolYemek_SiparisiOtomatikOnayla.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(6, 105);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 17);
            this.label1.TabIndex = 103;
            this.label1.Text = "Ses Dosya Yolu :";
            // 
            // txtTrendyolYemek_UyariSesiCalsin
            // 
            this.txtTrendyolYemek_UyariSesiCalsin.EditValue = true;
            this.txtTrendyolYemek_UyariSesiCalsin.Location = new System.Drawing.Point(6, 82);
            this.txtTrendyolYemek_UyariSesiCalsin.Name = "txtTrendyolYemek_UyariSesiCalsin";
            this.txtTrendyolYemek_UyariSesiCalsin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtTrendyolYemek_UyariSesiCalsin.Properties.Appearance.Options.UseFont = true;
            this.txtTrendyolYemek_UyariSesiCalsin.Properties.Caption = "Sipariş Uyarılarında Ses Çalsın";
            this.txtTrendyolYemek_UyariSesiCalsin.Size = new System.Drawing.Size(218, 20);
            this.txtTrendyolYemek_UyariSesiCalsin.TabIndex = 1;
            // 
            // txtTrendyolYemek_SesDosyaYolu
            // 
            this.txtTrendyolYemek_SesDosyaYolu.Location = new System.Drawing.Point(6, 125);
            this.txtTrendyolYemek_SesDosyaYolu.Name = "txtTrendyolYemek_SesDosyaYolu";
            this.txtTrendyolYemek_SesDosyaYolu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTrendyolYemek_SesDosyaYolu.Size = new System.Drawing.Size(408, 20);
            this.txtTrendyolYemek_SesDosyaYolu.TabIndex = 104;
            this.txtTrendyolYemek_SesDosyaYolu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtTrendyolYemek_SesDosyaYolu_ButtonClick);
            // 
            // txtTrendyolYemek_SiparisAlmaSuresi
            // 
            this.txtTrendyolYemek_SiparisAlmaSuresi.EditValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.txtTrendyolYemek_SiparisAlmaSuresi.Location = new System.Drawing.Point(158, 149);
            this.txtTrendyolYemek_SiparisAlmaSuresi.Name = "txtTrendyolYemek_SiparisAlmaSuresi";
            this.txtTrendyolYemek_SiparisAlmaSuresi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTrendyolYemek_SiparisAlmaSuresi.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtTrendyolYemek_SiparisAlmaSuresi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtTrendyolYemek_SiparisAlmaSuresi.Size = new System.Drawing.Size(66, 20);
            this.txtTrendyolYemek_SiparisAlmaSuresi.TabIndex = 110;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.txtTrendyolYemek_Mail);
            this.groupBox23.Controls.Add(this.btnTrendyolYemek_ApiTest);
            this.groupBox23.Controls.Add(this.label3);
            this.groupBox23.Controls.Add(this.txtTrendyolYemek_SaticiID);
            this.groupBox23.Controls.Add(this.label2);
            this.groupBox23.Controls.Add(this.txtTrendyolYemek_ApiSecret);
            this.groupBox23.Controls.Add(this.label76);
            this.groupBox23.Controls.Add(this.txtTrendyolYemek_ApiKey);
            this.groupBox23.Controls.Add(this.label81);
            this.groupBox23.Location = new System.Drawing.Point(5, 42);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(387, 188);
            this.groupBox23.TabIndex = 105;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Entegrasyon Bilgileri";
            // 
            // txtTrendyolYemek_Mail
            // 
            this.txtTrendyolYemek_Mail.Location = new System.Drawing.Point(98, 107);
            this.txtTrendyolYemek_Mail.Name = "txtTrendyolYemek_Mail";
            this.txtTrendyolYemek_Mail.Size = new System.Drawing.Size(283, 20);
            this.txtTrendyolYemek_Mail.TabIndex = 102;
            // 
            // btnTrendyolYemek_ApiTest
            // 
            this.btnTrendyolYemek_ApiTest.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTrendyolYemek_ApiTest.Appearance.Options.UseFont = true;
            this.btnTrendyolYemek_ApiTest.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTrendyolYemek_ApiTest.ImageOptions.Image")));
            this.btnTrendyolYemek_ApiTest.Location = new System.Drawing.Point(240, 133);
            this.btnTrendyolYemek_ApiTest.Name = "btnTrendyolYemek_ApiTest";
            this.btnTrendyolYemek_ApiTest.Size = new System.Drawing.Size(141, 38);
            this.btnTrendyolYemek_ApiTest.TabIndex = 107;
            this.btnTrendyolYemek_ApiTest.Text = "Api Test Et";
            this.btnTrendyolYemek_ApiTest.Click += new System.EventHandler(this.btnTrendyolYemek_ApiTest_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(8, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 17);
            this.label3.TabIndex = 101;
            this.label3.Text = "E-Mail :";
            // 
            // txtTrendyolYemek_SaticiID
            // 
            this.txtTrendyolYemek_SaticiID.Location = new System.Drawing.Point(98, 29);
            this.txtTrendyolYemek_SaticiID.Name = "txtTrendyolYemek_SaticiID";
            this.txtTrendyolYemek_SaticiID.Size = new System.Drawing.Size(283, 20);
            this.txtTrendyolYemek_SaticiID.TabIndex = 100;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(8, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 17);
            this.label2.TabIndex = 99;
            this.label2.Text = "Satıcı ID :";
            // 
            // txtTrendyolYemek_ApiSecret
            // 
            this.txtTrendyolYemek_ApiSecret.Location = new System.Drawing.Point(98, 81);
            this.txtTrendyolYemek_ApiSecret.Name = "txtTrendyolYemek_ApiSecret";
            this.txtTrendyolYemek_ApiSecret.Size = new System.Drawing.Size(283, 20);
            this.txtTrendyolYemek_ApiSecret.TabIndex = 27;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label76.Location = new System.Drawing.Point(8, 82);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(91, 17);
            this.label76.TabIndex = 26;
            this.label76.Text = "API Secret :";
            // 
            // txtTrendyolYemek_ApiKey
            // 
            this.txtTrendyolYemek_ApiKey.Location = new System.Drawing.Point(98, 55);
            this.txtTrendyolYemek_ApiKey.Name = "txtTrendyolYemek_ApiKey";
            this.txtTrendyolYemek_ApiKey.Size = new System.Drawing.Size(283, 20);
            this.txtTrendyolYemek_ApiKey.TabIndex = 25;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label81.Location = new System.Drawing.Point(8, 56);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(73, 17);
            this.label81.TabIndex = 24;
            this.label81.Text = "API Key :";
            // 
            // tabGetirYemek
            // 
            this.tabGetirYemek.Controls.Add(this.label14);
            this.tabGetirYemek.Controls.Add(this.groupBox2);
            this.tabGetirYemek.Controls.Add(this.groupBox3);
            this.tabGetirYemek.Name = "tabGetirYemek";
            this.tabGetirYemek.Size = new System.Drawing.Size(911, 561);
            this.tabGetirYemek.Text = "Getir Yemek";
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Top;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label14.Location = new System.Drawing.Point(0, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(911, 39);
            this.label14.TabIndex = 109;
            this.label14.Text = "Getir Yemek";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txtGetirYemek_SiparisAlmaSuresi);
            this.groupBox2.Controls.Add(this.txtGetirYemek_LogAktifEdilsin);
            this.groupBox2.Controls.Add(this.txtGetirYemek_SiparisiOtomatikOnayla);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtGetirYemek_UyariSesiCalsin);
            this.groupBox2.Controls.Add(this.txtGetirYemek_SesDosyaYolu);
            this.groupBox2.Location = new System.Drawing.Point(478, 42);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(421, 177);
            this.groupBox2.TabIndex = 108;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Genel Ayarlar";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(6, 152);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(146, 17);
            this.label11.TabIndex = 111;
            this.label11.Text = "Sipariş Alma Süresi :";
            // 
            // txtGetirYemek_SiparisAlmaSuresi
            // 
            this.txtGetirYemek_SiparisAlmaSuresi.EditValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.txtGetirYemek_SiparisAlmaSuresi.Location = new System.Drawing.Point(158, 151);
            this.txtGetirYemek_SiparisAlmaSuresi.Name = "txtGetirYemek_SiparisAlmaSuresi";
            this.txtGetirYemek_SiparisAlmaSuresi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGetirYemek_SiparisAlmaSuresi.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtGetirYemek_SiparisAlmaSuresi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtGetirYemek_SiparisAlmaSuresi.Size = new System.Drawing.Size(66, 20);
            this.txtGetirYemek_SiparisAlmaSuresi.TabIndex = 112;
            // 
            // txtGetirYemek_LogAktifEdilsin
            // 
            this.txtGetirYemek_LogAktifEdilsin.Location = new System.Drawing.Point(6, 30);
            this.txtGetirYemek_LogAktifEdilsin.Name = "txtGetirYemek_LogAktifEdilsin";
            this.txtGetirYemek_LogAktifEdilsin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtGetirYemek_LogAktifEdilsin.Properties.Appearance.Options.UseFont = true;
            this.txtGetirYemek_LogAktifEdilsin.Properties.Caption = "Log Aktif Edilsin";
            this.txtGetirYemek_LogAktifEdilsin.Size = new System.Drawing.Size(187, 20);
            this.txtGetirYemek_LogAktifEdilsin.TabIndex = 108;
            // 
            // txtGetirYemek_SiparisiOtomatikOnayla
            // 
            this.txtGetirYemek_SiparisiOtomatikOnayla.Location = new System.Drawing.Point(6, 56);
            this.txtGetirYemek_SiparisiOtomatikOnayla.Name = "txtGetirYemek_SiparisiOtomatikOnayla";
            this.txtGetirYemek_SiparisiOtomatikOnayla.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtGetirYemek_SiparisiOtomatikOnayla.Properties.Appearance.Options.UseFont = true;
            this.txtGetirYemek_SiparisiOtomatikOnayla.Properties.Caption = "Siparişi Otomatik Onayla";
            this.txtGetirYemek_SiparisiOtomatikOnayla.Size = new System.Drawing.Size(187, 20);
            this.txtGetirYemek_SiparisiOtomatikOnayla.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(6, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(121, 17);
            this.label4.TabIndex = 103;
            this.label4.Text = "Ses Dosya Yolu :";
            // 
            // txtGetirYemek_UyariSesiCalsin
            // 
            this.txtGetirYemek_UyariSesiCalsin.EditValue = true;
            this.txtGetirYemek_UyariSesiCalsin.Location = new System.Drawing.Point(6, 82);
            this.txtGetirYemek_UyariSesiCalsin.Name = "txtGetirYemek_UyariSesiCalsin";
            this.txtGetirYemek_UyariSesiCalsin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtGetirYemek_UyariSesiCalsin.Properties.Appearance.Options.UseFont = true;
            this.txtGetirYemek_UyariSesiCalsin.Properties.Caption = "Sipariş Uyarılarında Ses Çalsın";
            this.txtGetirYemek_UyariSesiCalsin.Size = new System.Drawing.Size(218, 20);
            this.txtGetirYemek_UyariSesiCalsin.TabIndex = 1;
            // 
            // txtGetirYemek_SesDosyaYolu
            // 
            this.txtGetirYemek_SesDosyaYolu.Location = new System.Drawing.Point(6, 125);
            this.txtGetirYemek_SesDosyaYolu.Name = "txtGetirYemek_SesDosyaYolu";
            this.txtGetirYemek_SesDosyaYolu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGetirYemek_SesDosyaYolu.Size = new System.Drawing.Size(408, 20);
            this.txtGetirYemek_SesDosyaYolu.TabIndex = 104;
            this.txtGetirYemek_SesDosyaYolu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtGetirYemek_SesDosyaYolu_ButtonClick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtGetirYemek_ApiSecretKey);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.txtGetirYemek_RestaurantSecretKey);
            this.groupBox3.Controls.Add(this.btnGetirYemek_ApiTest);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Location = new System.Drawing.Point(5, 42);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(467, 177);
            this.groupBox3.TabIndex = 107;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Entegrasyon Bilgileri";
            // 
            // txtGetirYemek_ApiSecretKey
            // 
            this.txtGetirYemek_ApiSecretKey.Location = new System.Drawing.Point(180, 29);
            this.txtGetirYemek_ApiSecretKey.Name = "txtGetirYemek_ApiSecretKey";
            this.txtGetirYemek_ApiSecretKey.Size = new System.Drawing.Size(281, 20);
            this.txtGetirYemek_ApiSecretKey.TabIndex = 100;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(8, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(121, 17);
            this.label6.TabIndex = 99;
            this.label6.Text = "API Secret Key :";
            // 
            // txtGetirYemek_RestaurantSecretKey
            // 
            this.txtGetirYemek_RestaurantSecretKey.Location = new System.Drawing.Point(180, 59);
            this.txtGetirYemek_RestaurantSecretKey.Name = "txtGetirYemek_RestaurantSecretKey";
            this.txtGetirYemek_RestaurantSecretKey.Size = new System.Drawing.Size(281, 20);
            this.txtGetirYemek_RestaurantSecretKey.TabIndex = 25;
            // 
            // btnGetirYemek_ApiTest
            // 
            this.btnGetirYemek_ApiTest.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnGetirYemek_ApiTest.Appearance.Options.UseFont = true;
            this.btnGetirYemek_ApiTest.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGetirYemek_ApiTest.ImageOptions.Image")));
            this.btnGetirYemek_ApiTest.Location = new System.Drawing.Point(320, 85);
            this.btnGetirYemek_ApiTest.Name = "btnGetirYemek_ApiTest";
            this.btnGetirYemek_ApiTest.Size = new System.Drawing.Size(141, 38);
            this.btnGetirYemek_ApiTest.TabIndex = 107;
            this.btnGetirYemek_ApiTest.Text = "Api Test Et";
            this.btnGetirYemek_ApiTest.Click += new System.EventHandler(this.btnGetirYemek_ApiTest_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(8, 60);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(172, 17);
            this.label8.TabIndex = 24;
            this.label8.Text = "Restaurant Secret Key :";
            // 
            // tabYemekSepeti
            // 
            this.tabYemekSepeti.Controls.Add(this.label13);
            this.tabYemekSepeti.Controls.Add(this.groupBox4);
            this.tabYemekSepeti.Controls.Add(this.groupBox5);
            this.tabYemekSepeti.Name = "tabYemekSepeti";
            this.tabYemekSepeti.Size = new System.Drawing.Size(911, 561);
            this.tabYemekSepeti.Text = "Yemek Sepeti";
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Top;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label13.Location = new System.Drawing.Point(0, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(911, 39);
            this.label13.TabIndex = 111;
            this.label13.Text = "Yemek Sepeti";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.txtYemekSepeti_SiparisAlmaSuresi);
            this.groupBox4.Controls.Add(this.txtYemekSepeti_LogAktifEdilsin);
            this.groupBox4.Controls.Add(this.txtYemekSepeti_SiparisiOtomatikOnayla);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.txtYemekSepeti_UyariSesiCalsin);
            this.groupBox4.Controls.Add(this.txtYemekSepeti_SesDosyaYolu);
            this.groupBox4.Location = new System.Drawing.Point(398, 42);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(420, 179);
            this.groupBox4.TabIndex = 110;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Genel Ayarlar";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(6, 152);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(146, 17);
            this.label12.TabIndex = 113;
            this.label12.Text = "Sipariş Alma Süresi :";
            // 
            // txtYemekSepeti_SiparisAlmaSuresi
            // 
            this.txtYemekSepeti_SiparisAlmaSuresi.EditValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.txtYemekSepeti_SiparisAlmaSuresi.Location = new System.Drawing.Point(158, 151);
            this.txtYemekSepeti_SiparisAlmaSuresi.Name = "txtYemekSepeti_SiparisAlmaSuresi";
            this.txtYemekSepeti_SiparisAlmaSuresi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtYemekSepeti_SiparisAlmaSuresi.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtYemekSepeti_SiparisAlmaSuresi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtYemekSepeti_SiparisAlmaSuresi.Size = new System.Drawing.Size(66, 20);
            this.txtYemekSepeti_SiparisAlmaSuresi.TabIndex = 114;
            // 
            // txtYemekSepeti_LogAktifEdilsin
            // 
            this.txtYemekSepeti_LogAktifEdilsin.Location = new System.Drawing.Point(6, 30);
            this.txtYemekSepeti_LogAktifEdilsin.Name = "txtYemekSepeti_LogAktifEdilsin";
            this.txtYemekSepeti_LogAktifEdilsin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtYemekSepeti_LogAktifEdilsin.Properties.Appearance.Options.UseFont = true;
            this.txtYemekSepeti_LogAktifEdilsin.Properties.Caption = "Log Aktif Edilsin";
            this.txtYemekSepeti_LogAktifEdilsin.Size = new System.Drawing.Size(187, 20);
            this.txtYemekSepeti_LogAktifEdilsin.TabIndex = 108;
            // 
            // txtYemekSepeti_SiparisiOtomatikOnayla
            // 
            this.txtYemekSepeti_SiparisiOtomatikOnayla.Location = new System.Drawing.Point(6, 56);
            this.txtYemekSepeti_SiparisiOtomatikOnayla.Name = "txtYemekSepeti_SiparisiOtomatikOnayla";
            this.txtYemekSepeti_SiparisiOtomatikOnayla.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtYemekSepeti_SiparisiOtomatikOnayla.Properties.Appearance.Options.UseFont = true;
            this.txtYemekSepeti_SiparisiOtomatikOnayla.Properties.Caption = "Siparişi Otomatik Onayla";
            this.txtYemekSepeti_SiparisiOtomatikOnayla.Size = new System.Drawing.Size(187, 20);
            this.txtYemekSepeti_SiparisiOtomatikOnayla.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(6, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(121, 17);
            this.label5.TabIndex = 103;
            this.label5.Text = "Ses Dosya Yolu :";
            // 
            // txtYemekSepeti_UyariSesiCalsin
            // 
            this.txtYemekSepeti_UyariSesiCalsin.EditValue = true;
            this.txtYemekSepeti_UyariSesiCalsin.Location = new System.Drawing.Point(6, 82);
            this.txtYemekSepeti_UyariSesiCalsin.Name = "txtYemekSepeti_UyariSesiCalsin";
            this.txtYemekSepeti_UyariSesiCalsin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtYemekSepeti_UyariSesiCalsin.Properties.Appearance.Options.UseFont = true;
            this.txtYemekSepeti_UyariSesiCalsin.Properties.Caption = "Sipariş Uyarılarında Ses Çalsın";
            this.txtYemekSepeti_UyariSesiCalsin.Size = new System.Drawing.Size(218, 20);
            this.txtYemekSepeti_UyariSesiCalsin.TabIndex = 1;
            // 
            // txtYemekSepeti_SesDosyaYolu
            // 
            this.txtYemekSepeti_SesDosyaYolu.Location = new System.Drawing.Point(6, 125);
            this.txtYemekSepeti_SesDosyaYolu.Name = "txtYemekSepeti_SesDosyaYolu";
            this.txtYemekSepeti_SesDosyaYolu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtYemekSepeti_SesDosyaYolu.Size = new System.Drawing.Size(408, 20);
            this.txtYemekSepeti_SesDosyaYolu.TabIndex = 104;
            this.txtYemekSepeti_SesDosyaYolu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtYemekSepeti_SesDosyaYolu_ButtonClick);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtYemekSepeti_KullaniciAdi);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.txtYemekSepeti_Sifre);
            this.groupBox5.Controls.Add(this.btnYemekSepeti_ApiTest);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Location = new System.Drawing.Point(4, 42);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(387, 179);
            this.groupBox5.TabIndex = 109;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Entegrasyon Bilgileri";
            // 
            // txtYemekSepeti_KullaniciAdi
            // 
            this.txtYemekSepeti_KullaniciAdi.Location = new System.Drawing.Point(112, 29);
            this.txtYemekSepeti_KullaniciAdi.Name = "txtYemekSepeti_KullaniciAdi";
            this.txtYemekSepeti_KullaniciAdi.Size = new System.Drawing.Size(269, 20);
            this.txtYemekSepeti_KullaniciAdi.TabIndex = 100;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(8, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 17);
            this.label7.TabIndex = 99;
            this.label7.Text = "Kullanıcı Adı :";
            // 
            // txtYemekSepeti_Sifre
            // 
            this.txtYemekSepeti_Sifre.Location = new System.Drawing.Point(112, 59);
            this.txtYemekSepeti_Sifre.Name = "txtYemekSepeti_Sifre";
            this.txtYemekSepeti_Sifre.Size = new System.Drawing.Size(269, 20);
            this.txtYemekSepeti_Sifre.TabIndex = 25;
            // 
            // btnYemekSepeti_ApiTest
            // 
            this.btnYemekSepeti_ApiTest.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYemekSepeti_ApiTest.Appearance.Options.UseFont = true;
            this.btnYemekSepeti_ApiTest.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnYemekSepeti_ApiTest.ImageOptions.Image")));
            this.btnYemekSepeti_ApiTest.Location = new System.Drawing.Point(240, 85);
            this.btnYemekSepeti_ApiTest.Name = "btnYemekSepeti_ApiTest";
            this.btnYemekSepeti_ApiTest.Size = new System.Drawing.Size(141, 38);
            this.btnYemekSepeti_ApiTest.TabIndex = 107;
            this.btnYemekSepeti_ApiTest.Text = "Api Test Et";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(8, 60);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 17);
            this.label9.TabIndex = 24;
            this.label9.Text = "Şifre :";
            // 
            // tabGenelAyarlar
            // 
            this.tabGenelAyarlar.Controls.Add(this.groupBox6);
            this.tabGenelAyarlar.Controls.Add(this.label29);
            this.tabGenelAyarlar.Name = "tabGenelAyarlar";
            this.tabGenelAyarlar.Size = new System.Drawing.Size(911, 561);
            this.tabGenelAyarlar.Text = "Genel Ayarlar";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.txtRestaurantHesapKapat);
            this.groupBox6.Controls.Add(this.btnSecretKeyOlustur);
            this.groupBox6.Controls.Add(this.pcKarekod);
            this.groupBox6.Controls.Add(this.txtSecretKey);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.txtPort);
            this.groupBox6.Location = new System.Drawing.Point(5, 42);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(393, 284);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Kurye Takip Ayarları";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(6, 53);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(79, 17);
            this.label18.TabIndex = 107;
            this.label18.Text = "TCP Port :";
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label17.ForeColor = System.Drawing.Color.Firebrick;
            this.label17.Location = new System.Drawing.Point(6, 241);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(383, 33);
            this.label17.TabIndex = 106;
            this.label17.Text = "**NOT :  IP adresiniz veya port numaranızda değişiklik olduğunda Secret Key değerini yeniden oluşturmanız gerekir.";
            // 
            // txtRestaurantHesapKapat
            // 
            this.txtRestaurantHesapKapat.Location = new System.Drawing.Point(9, 27);
            this.txtRestaurantHesapKapat.Name = "txtRestaurantHesapKapat";
            this.txtRestaurantHesapKapat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtRestaurantHesapKapat.Properties.Appearance.Options.UseFont = true;
            this.txtRestaurantHesapKapat.Properties.Caption = "Restaurant Hesap Kapat";
            this.txtRestaurantHesapKapat.Size = new System.Drawing.Size(190, 19);
            this.txtRestaurantHesapKapat.TabIndex = 105;
            // 
            // btnSecretKeyOlustur
            // 
            this.btnSecretKeyOlustur.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSecretKeyOlustur.Appearance.Options.UseFont = true;
            this.btnSecretKeyOlustur.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSecretKeyOlustur.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSecretKeyOlustur.ImageOptions.Image")));
            this.btnSecretKeyOlustur.Location = new System.Drawing.Point(9, 108);
            this.btnSecretKeyOlustur.Name = "btnSecretKeyOlustur";
            this.btnSecretKeyOlustur.Size = new System.Drawing.Size(210, 38);
            this.btnSecretKeyOlustur.TabIndex = 104;
            this.btnSecretKeyOlustur.Text = "Secret Key Oluştur";
            this.btnSecretKeyOlustur.Click += new System.EventHandler(this.btnSecretKeyOlustur_Click);
            // 
            // pcKarekod
            // 
            this.pcKarekod.Location = new System.Drawing.Point(225, 108);
            this.pcKarekod.Name = "pcKarekod";
            this.pcKarekod.Size = new System.Drawing.Size(154, 130);
            this.pcKarekod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcKarekod.TabIndex = 103;
            this.pcKarekod.TabStop = false;
            // 
            // txtSecretKey
            // 
            this.txtSecretKey.Location = new System.Drawing.Point(110, 82);
            this.txtSecretKey.Name = "txtSecretKey";
            this.txtSecretKey.Properties.ReadOnly = true;
            this.txtSecretKey.Size = new System.Drawing.Size(269, 20);
            this.txtSecretKey.TabIndex = 102;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(6, 83);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(91, 17);
            this.label16.TabIndex = 101;
            this.label16.Text = "Secret Key :";
            // 
            // txtPort
            // 
            this.txtPort.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPort.Location = new System.Drawing.Point(110, 52);
            this.txtPort.Name = "txtPort";
            this.txtPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPort.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtPort.Properties.NullText = "1465";
            this.txtPort.Size = new System.Drawing.Size(56, 20);
            this.txtPort.TabIndex = 108;
            // 
            // label29
            // 
            this.label29.Dock = System.Windows.Forms.DockStyle.Top;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label29.Location = new System.Drawing.Point(0, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(911, 39);
            this.label29.TabIndex = 4;
            this.label29.Text = "Genel Ayarlar";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnKaydet);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(169, 589);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(917, 48);
            this.panel2.TabIndex = 10;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnKaydet.Appearance.Options.UseFont = true;
            this.btnKaydet.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnKaydet.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnKaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKaydet.ImageOptions.Image")));
            this.btnKaydet.Location = new System.Drawing.Point(798, 0);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(119, 48);
            this.btnKaydet.TabIndex = 1;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // FrmAyarlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1086, 637);
            this.Controls.Add(this.Sayfalar);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "FrmAyarlar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ayarlar";
            this.Load += new System.EventHandler(this.FrmAyarlar_Load);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Sayfalar)).EndInit();
            this.Sayfalar.ResumeLayout(false);
            this.tabBos.ResumeLayout(false);
            this.tabBos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabTrendyolYemek.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrendyolYemek_LogAktifEdilsin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrendyolYemek_SiparisiOtomatikOnayla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrendyolYemek_UyariSesiCalsin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrendyolYemek_SesDosyaYolu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrendyolYemek_SiparisAlmaSuresi.Properties)).EndInit();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrendyolYemek_Mail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrendyolYemek_SaticiID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrendyolYemek_ApiSecret.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrendyolYemek_ApiKey.Properties)).EndInit();
            this.tabGetirYemek.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGetirYemek_SiparisAlmaSuresi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGetirYemek_LogAktifEdilsin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGetirYemek_SiparisiOtomatikOnayla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGetirYemek_UyariSesiCalsin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGetirYemek_SesDosyaYolu.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGetirYemek_ApiSecretKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGetirYemek_RestaurantSecretKey.Properties)).EndInit();
            this.tabYemekSepeti.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYemekSepeti_SiparisAlmaSuresi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYemekSepeti_LogAktifEdilsin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYemekSepeti_SiparisiOtomatikOnayla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYemekSepeti_UyariSesiCalsin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYemekSepeti_SesDosyaYolu.Properties)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtYemekSepeti_KullaniciAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYemekSepeti_Sifre.Properties)).EndInit();
            this.tabGenelAyarlar.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRestaurantHesapKapat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcKarekod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecretKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraTab.XtraTabControl Sayfalar;
        private DevExpress.XtraTab.XtraTabPage tabTrendyolYemek;
        private DevExpress.XtraTab.XtraTabPage tabGetirYemek;
        private DevExpress.XtraTab.XtraTabPage tabYemekSepeti;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnTrendyolYemek_ApiTest;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.CheckEdit txtTrendyolYemek_SiparisiOtomatikOnayla;
        private System.Windows.Forms.GroupBox groupBox23;
        private DevExpress.XtraEditors.TextEdit txtTrendyolYemek_SaticiID;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtTrendyolYemek_ApiSecret;
        private System.Windows.Forms.Label label76;
        private DevExpress.XtraEditors.TextEdit txtTrendyolYemek_ApiKey;
        private System.Windows.Forms.Label label81;
        private DevExpress.XtraEditors.CheckEdit txtTrendyolYemek_LogAktifEdilsin;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.CheckEdit txtTrendyolYemek_UyariSesiCalsin;
        private DevExpress.XtraEditors.ButtonEdit txtTrendyolYemek_SesDosyaYolu;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.CheckEdit txtGetirYemek_LogAktifEdilsin;
        private DevExpress.XtraEditors.SimpleButton btnGetirYemek_ApiTest;
        private DevExpress.XtraEditors.CheckEdit txtGetirYemek_SiparisiOtomatikOnayla;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.CheckEdit txtGetirYemek_UyariSesiCalsin;
        private DevExpress.XtraEditors.ButtonEdit txtGetirYemek_SesDosyaYolu;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.TextEdit txtGetirYemek_ApiSecretKey;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txtGetirYemek_RestaurantSecretKey;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.CheckEdit txtYemekSepeti_LogAktifEdilsin;
        private DevExpress.XtraEditors.SimpleButton btnYemekSepeti_ApiTest;
        private DevExpress.XtraEditors.CheckEdit txtYemekSepeti_SiparisiOtomatikOnayla;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.CheckEdit txtYemekSepeti_UyariSesiCalsin;
        private DevExpress.XtraEditors.ButtonEdit txtYemekSepeti_SesDosyaYolu;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraEditors.TextEdit txtYemekSepeti_KullaniciAdi;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txtYemekSepeti_Sifre;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.TextEdit txtTrendyolYemek_Mail;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.SpinEdit txtTrendyolYemek_SiparisAlmaSuresi;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.SpinEdit txtGetirYemek_SiparisAlmaSuresi;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.SpinEdit txtYemekSepeti_SiparisAlmaSuresi;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraTab.XtraTabPage tabBos;
        private DevExpress.XtraEditors.SimpleButton btnYemekSepeti;
        private DevExpress.XtraEditors.SimpleButton btnTrendyolYemek;
        private DevExpress.XtraEditors.SimpleButton btnGetirYemek;
        private DevExpress.XtraEditors.SimpleButton btnGenelAyarlar;
        private DevExpress.XtraTab.XtraTabPage tabGenelAyarlar;
        private System.Windows.Forms.Label label29;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.CheckEdit txtRestaurantHesapKapat;
        private DevExpress.XtraEditors.SimpleButton btnSecretKeyOlustur;
        private System.Windows.Forms.PictureBox pcKarekod;
        private DevExpress.XtraEditors.TextEdit txtSecretKey;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.SpinEdit txtPort;
    }
}
