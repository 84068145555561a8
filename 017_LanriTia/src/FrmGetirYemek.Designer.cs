namespace LanriTia
{
    partial class FrmGetirYemek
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGetirYemek));
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement14 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement15 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement16 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement17 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement18 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement19 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement20 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement21 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement22 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement23 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement24 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement25 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement26 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement27 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement28 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement29 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement30 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement31 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement32 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement33 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement34 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement35 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement36 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement37 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement38 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement39 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement40 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement41 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement42 = new DevExpress.XtraEditors.TileItemElement();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.btnGetirYemek = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlSeparator1 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.btnAktifSiparisler = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnUrunEslestirme = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnPanel = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnRaporlar = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnGecmisSiparisler = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnAyarlar = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.fluentDesignFormControl1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl();
            this.lblBaglanti = new DevExpress.XtraBars.BarStaticItem();
            this.lblBaglantiDurumu = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.lblKullaniciAdi = new DevExpress.XtraBars.BarStaticItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tileBar1 = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileBarGroup2 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.tlAktifSiparisler = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tlSepetTutari = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tlToplamSiparis = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tlToplamCiro = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.pnlRestaurantIslemleri = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtKurye = new DevExpress.XtraEditors.ToggleSwitch();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtRestaurantDurum = new DevExpress.XtraEditors.ToggleSwitch();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lsRestaurantListesi = new DevExpress.XtraEditors.LookUpEdit();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager();
            this.tileBarItem2 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItem3 = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.pnlRestaurantIslemleri.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKurye.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRestaurantDurum.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lsRestaurantListesi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // accordionControl1
            // 
            this.accordionControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnGetirYemek,
            this.accordionControlSeparator1,
            this.btnAktifSiparisler,
            this.btnUrunEslestirme,
            this.btnPanel,
            this.btnRaporlar,
            this.btnAyarlar});
            this.accordionControl1.Location = new System.Drawing.Point(0, 30);
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.OptionsMinimizing.NormalWidth = 260;
            this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.accordionControl1.Size = new System.Drawing.Size(260, 1042);
            this.accordionControl1.TabIndex = 1;
            this.accordionControl1.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            // 
            // btnGetirYemek
            // 
            this.btnGetirYemek.Appearance.Hovered.Font = new System.Drawing.Font("Comic Sans MS", 20F, System.Drawing.FontStyle.Bold);
            this.btnGetirYemek.Appearance.Hovered.ForeColor = System.Drawing.Color.FromArgb(255, 209, 13);
            this.btnGetirYemek.Appearance.Hovered.Options.UseFont = true;
            this.btnGetirYemek.Appearance.Hovered.Options.UseForeColor = true;
            this.btnGetirYemek.Appearance.Normal.Font = new System.Drawing.Font("Comic Sans MS", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGetirYemek.Appearance.Normal.ForeColor = System.Drawing.Color.FromArgb(255, 209, 13);
            this.btnGetirYemek.Appearance.Normal.Options.UseFont = true;
            this.btnGetirYemek.Appearance.Normal.Options.UseForeColor = true;
            this.btnGetirYemek.Appearance.Pressed.Font = new System.Drawing.Font("Comic Sans MS", 20F, System.Drawing.FontStyle.Bold);
            this.btnGetirYemek.Appearance.Pressed.ForeColor = System.Drawing.Color.FromArgb(255, 209, 13);
            this.btnGetirYemek.Appearance.Pressed.Options.UseFont = true;
            this.btnGetirYemek.Appearance.Pressed.Options.UseForeColor = true;
            this.btnGetirYemek.Expanded = true;
            this.btnGetirYemek.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Right),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Right),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image)});
            this.btnGetirYemek.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnGetirYemek.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGetirYemek.ImageOptions.Image")));
            this.btnGetirYemek.ImageOptions.ImageLayoutMode = DevExpress.XtraBars.Navigation.ImageLayoutMode.Squeeze;
            this.btnGetirYemek.Name = "btnGetirYemek";
            this.btnGetirYemek.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnGetirYemek.Text = " getiryemek";
            this.btnGetirYemek.Click += new System.EventHandler(this.btnGetirYemek_Click);
            // 
            // accordionControlSeparator1
            // 
            this.accordionControlSeparator1.Name = "accordionControlSeparator1";
            // 
            // btnAktifSiparisler
            // 
            this.btnAktifSiparisler.Appearance.Hovered.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnAktifSiparisler.Appearance.Hovered.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnAktifSiparisler.Appearance.Hovered.Options.UseBackColor = true;
            this.btnAktifSiparisler.Appearance.Hovered.Options.UseFont = true;
            this.btnAktifSiparisler.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnAktifSiparisler.Appearance.Normal.Options.UseFont = true;
            this.btnAktifSiparisler.Appearance.Pressed.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnAktifSiparisler.Appearance.Pressed.Options.UseFont = true;
            this.btnAktifSiparisler.Enabled = false;
            this.btnAktifSiparisler.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAktifSiparisler.ImageOptions.Image")));
            this.btnAktifSiparisler.Name = "btnAktifSiparisler";
            this.btnAktifSiparisler.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnAktifSiparisler.Text = "Aktif Siparişler";
            this.btnAktifSiparisler.Click += new System.EventHandler(this.btnAktifSiparisler_Click);
            // 
            // btnUrunEslestirme
            // 
            this.btnUrunEslestirme.Appearance.Hovered.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnUrunEslestirme.Appearance.Hovered.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnUrunEslestirme.Appearance.Hovered.Options.UseBackColor = true;
            this.btnUrunEslestirme.Appearance.Hovered.Options.UseFont = true;
            this.btnUrunEslestirme.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnUrunEslestirme.Appearance.Normal.Options.UseFont = true;
            this.btnUrunEslestirme.Appearance.Pressed.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnUrunEslestirme.Appearance.Pressed.Options.UseFont = true;
            this.btnUrunEslestirme.Enabled = false;
            this.btnUrunEslestirme.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUrunEslestirme.ImageOptions.Image")));
            this.btnUrunEslestirme.Name = "btnUrunEslestirme";
            this.btnUrunEslestirme.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnUrunEslestirme.Text = "Ürün Eşleştirme";
            this.btnUrunEslestirme.Click += new System.EventHandler(this.btnUrunEslestirme_Click);
            // 
            // btnPanel
            // 
            this.btnPanel.Appearance.Hovered.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnPanel.Appearance.Hovered.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnPanel.Appearance.Hovered.Options.UseBackColor = true;
            this.btnPanel.Appearance.Hovered.Options.UseFont = true;
            this.btnPanel.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnPanel.Appearance.Normal.Options.UseFont = true;
            this.btnPanel.Appearance.Pressed.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnPanel.Appearance.Pressed.Options.UseFont = true;
            this.btnPanel.Enabled = false;
            this.btnPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPanel.ImageOptions.Image")));
            this.btnPanel.Name = "btnPanel";
            this.btnPanel.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnPanel.Text = "Panel";
            this.btnPanel.Visible = false;
            this.btnPanel.Click += new System.EventHandler(this.btnPanel_Click);
            // 
            // btnRaporlar
            // 
            this.btnRaporlar.Appearance.Disabled.BorderColor = System.Drawing.Color.Transparent;
            this.btnRaporlar.Appearance.Disabled.Options.UseBorderColor = true;
            this.btnRaporlar.Appearance.Hovered.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnRaporlar.Appearance.Hovered.BorderColor = System.Drawing.Color.Transparent;
            this.btnRaporlar.Appearance.Hovered.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnRaporlar.Appearance.Hovered.ForeColor = System.Drawing.Color.White;
            this.btnRaporlar.Appearance.Hovered.Options.UseBackColor = true;
            this.btnRaporlar.Appearance.Hovered.Options.UseBorderColor = true;
            this.btnRaporlar.Appearance.Hovered.Options.UseFont = true;
            this.btnRaporlar.Appearance.Hovered.Options.UseForeColor = true;
            this.btnRaporlar.Appearance.Normal.BorderColor = System.Drawing.Color.Transparent;
            this.btnRaporlar.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnRaporlar.Appearance.Normal.ForeColor = System.Drawing.Color.White;
            this.btnRaporlar.Appearance.Normal.Options.UseBorderColor = true;
            this.btnRaporlar.Appearance.Normal.Options.UseFont = true;
            this.btnRaporlar.Appearance.Normal.Options.UseForeColor = true;
            this.btnRaporlar.Appearance.Pressed.BorderColor = System.Drawing.Color.Transparent;
            this.btnRaporlar.Appearance.Pressed.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnRaporlar.Appearance.Pressed.ForeColor = System.Drawing.Color.White;
            this.btnRaporlar.Appearance.Pressed.Options.UseBorderColor = true;
            this.btnRaporlar.Appearance.Pressed.Options.UseFont = true;
            this.btnRaporlar.Appearance.Pressed.Options.UseForeColor = true;
            this.btnRaporlar.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnGecmisSiparisler});
            this.btnRaporlar.Enabled = false;
            this.btnRaporlar.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Left),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Left)});
            this.btnRaporlar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRaporlar.ImageOptions.Image")));
            this.btnRaporlar.Name = "btnRaporlar";
            this.btnRaporlar.Text = "Raporlar";
            // 
            // btnGecmisSiparisler
            // 
            this.btnGecmisSiparisler.Appearance.Hovered.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnGecmisSiparisler.Appearance.Hovered.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnGecmisSiparisler.Appearance.Hovered.ForeColor = System.Drawing.Color.White;
            this.btnGecmisSiparisler.Appearance.Hovered.Options.UseBackColor = true;
            this.btnGecmisSiparisler.Appearance.Hovered.Options.UseFont = true;
            this.btnGecmisSiparisler.Appearance.Hovered.Options.UseForeColor = true;
            this.btnGecmisSiparisler.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnGecmisSiparisler.Appearance.Normal.ForeColor = System.Drawing.Color.White;
            this.btnGecmisSiparisler.Appearance.Normal.Options.UseFont = true;
            this.btnGecmisSiparisler.Appearance.Normal.Options.UseForeColor = true;
            this.btnGecmisSiparisler.Appearance.Pressed.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnGecmisSiparisler.Appearance.Pressed.ForeColor = System.Drawing.Color.White;
            this.btnGecmisSiparisler.Appearance.Pressed.Options.UseFont = true;
            this.btnGecmisSiparisler.Appearance.Pressed.Options.UseForeColor = true;
            this.btnGecmisSiparisler.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Right),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Right),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image)});
            this.btnGecmisSiparisler.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGecmisSiparisler.ImageOptions.Image")));
            this.btnGecmisSiparisler.Name = "btnGecmisSiparisler";
            this.btnGecmisSiparisler.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnGecmisSiparisler.Text = "Geçmiş Siparişler";
            this.btnGecmisSiparisler.Click += new System.EventHandler(this.btnGecmisSiparisler_Click);
            // 
            // btnAyarlar
            // 
            this.btnAyarlar.Appearance.Hovered.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnAyarlar.Appearance.Hovered.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnAyarlar.Appearance.Hovered.Options.UseBackColor = true;
            this.btnAyarlar.Appearance.Hovered.Options.UseFont = true;
            this.btnAyarlar.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnAyarlar.Appearance.Normal.Options.UseFont = true;
            this.btnAyarlar.Appearance.Pressed.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnAyarlar.Appearance.Pressed.Options.UseFont = true;
            this.btnAyarlar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAyarlar.ImageOptions.Image")));
            this.btnAyarlar.Name = "btnAyarlar";
            this.btnAyarlar.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnAyarlar.Text = "Ayarlar";
            this.btnAyarlar.Click += new System.EventHandler(this.btnAyarlar_Click);
            // 
            // fluentDesignFormControl1
            // 
            this.fluentDesignFormControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fluentDesignFormControl1.FluentDesignForm = this;
            this.fluentDesignFormControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.lblBaglanti,
            this.lblBaglantiDurumu,
            this.barStaticItem2,
            this.lblKullaniciAdi});
            this.fluentDesignFormControl1.Location = new System.Drawing.Point(0, 0);
            this.fluentDesignFormControl1.Name = "fluentDesignFormControl1";
            this.fluentDesignFormControl1.Padding = new System.Windows.Forms.Padding(3);
            this.fluentDesignFormControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fluentDesignFormControl1.Size = new System.Drawing.Size(1847, 30);
            this.fluentDesignFormControl1.TabIndex = 2;
            this.fluentDesignFormControl1.TabStop = false;
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.lblBaglanti);
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.lblBaglantiDurumu);
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.barStaticItem2);
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.lblKullaniciAdi);
            // 
            // lblBaglanti
            // 
            this.lblBaglanti.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.lblBaglanti.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            this.lblBaglanti.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.lblBaglanti.Caption = "Bağlantı Durumu :";
            this.lblBaglanti.ContentHorizontalAlignment = DevExpress.XtraBars.BarItemContentAlignment.Near;
            this.lblBaglanti.Id = 0;
            this.lblBaglanti.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.lblBaglanti.ImageOptions.AllowStubGlyph = DevExpress.Utils.DefaultBoolean.False;
            this.lblBaglanti.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblBaglanti.ImageOptions.Image")));
            this.lblBaglanti.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("lblBaglanti.ImageOptions.LargeImage")));
            this.lblBaglanti.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblBaglanti.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(255, 209, 13);
            this.lblBaglanti.ItemAppearance.Normal.Options.UseFont = true;
            this.lblBaglanti.ItemAppearance.Normal.Options.UseForeColor = true;
            this.lblBaglanti.Name = "lblBaglanti";
            this.lblBaglanti.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // lblBaglantiDurumu
            // 
            this.lblBaglantiDurumu.Caption = "BAŞARISIZ";
            this.lblBaglantiDurumu.Id = 0;
            this.lblBaglantiDurumu.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial Unicode MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaglantiDurumu.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Red;
            this.lblBaglantiDurumu.ItemAppearance.Normal.Options.UseFont = true;
            this.lblBaglantiDurumu.ItemAppearance.Normal.Options.UseForeColor = true;
            this.lblBaglantiDurumu.Name = "lblBaglantiDurumu";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Id = 1;
            this.barStaticItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem2.ImageOptions.Image")));
            this.barStaticItem2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barStaticItem2.ImageOptions.LargeImage")));
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // lblKullaniciAdi
            // 
            this.lblKullaniciAdi.Caption = "Kullanıcı Adı";
            this.lblKullaniciAdi.Id = 2;
            this.lblKullaniciAdi.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblKullaniciAdi.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(255, 209, 13);
            this.lblKullaniciAdi.ItemAppearance.Normal.Options.UseFont = true;
            this.lblKullaniciAdi.ItemAppearance.Normal.Options.UseForeColor = true;
            this.lblKullaniciAdi.Name = "lblKullaniciAdi";
            this.lblKullaniciAdi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.barEditItem1,
            this.barEditItem2});
            this.barManager1.MaxItemId = 4;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemImageEdit1});
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 30);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1847, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 1072);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1847, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 30);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 1042);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1847, 30);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 1042);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Getir Yemek";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barEditItem1
            // 
            this.barEditItem1.Edit = this.repositoryItemTextEdit2;
            this.barEditItem1.Id = 2;
            this.barEditItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barEditItem1.ImageOptions.Image")));
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "barEditItem2";
            this.barEditItem2.Edit = this.repositoryItemImageEdit1;
            this.barEditItem2.Id = 3;
            this.barEditItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barEditItem2.ImageOptions.Image")));
            this.barEditItem2.Name = "barEditItem2";
            this.barEditItem2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            this.repositoryItemImageEdit1.PictureAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.repositoryItemImageEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.tileBar1);
            this.groupControl1.Controls.Add(this.pnlRestaurantIslemleri);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(260, 30);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1587, 222);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "Gösterge Paneli";
            // 
            // tileBar1
            // 
            this.tileBar1.AllowDrag = false;
            this.tileBar1.AllowItemHover = false;
            this.tileBar1.AppearanceText.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.tileBar1.AppearanceText.Options.UseFont = true;
            this.tileBar1.AppearanceText.Options.UseTextOptions = true;
            this.tileBar1.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileBar1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.tileBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileBar1.DropDownOptions.AutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.tileBar1.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBar1.Groups.Add(this.tileBarGroup2);
            this.tileBar1.ItemSize = 110;
            this.tileBar1.Location = new System.Drawing.Point(2, 91);
            this.tileBar1.Margin = new System.Windows.Forms.Padding(0);
            this.tileBar1.MaxId = 4;
            this.tileBar1.Name = "tileBar1";
            this.tileBar1.Padding = new System.Windows.Forms.Padding(7, 7, 30, 0);
            this.tileBar1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tileBar1.ShowGroupText = false;
            this.tileBar1.Size = new System.Drawing.Size(1583, 128);
            this.tileBar1.TabIndex = 0;
            this.tileBar1.Text = "Analiz";
            this.tileBar1.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileBar1.WideTileWidth = 270;
            // 
            // tileBarGroup2
            // 
            this.tileBarGroup2.Items.Add(this.tlAktifSiparisler);
            this.tileBarGroup2.Items.Add(this.tlSepetTutari);
            this.tileBarGroup2.Items.Add(this.tlToplamSiparis);
            this.tileBarGroup2.Items.Add(this.tlToplamCiro);
            this.tileBarGroup2.Name = "tileBarGroup2";
            // 
            // tlAktifSiparisler
            // 
            this.tlAktifSiparisler.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            tileItemElement1.Text = "";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement2.Appearance.Normal.Font = new System.Drawing.Font("Comic Sans MS", 18F, System.Drawing.FontStyle.Bold);
            tileItemElement2.Appearance.Normal.Options.UseFont = true;
            tileItemElement2.Text = "Aktif Siparişler";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement2.TextLocation = new System.Drawing.Point(10, 0);
            tileItemElement3.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            tileItemElement3.Appearance.Normal.Options.UseFont = true;
            tileItemElement3.Text = "0";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement3.TextLocation = new System.Drawing.Point(40, 0);
            tileItemElement4.Text = "Getir Getirsin";
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement4.TextLocation = new System.Drawing.Point(0, 33);
            tileItemElement5.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            tileItemElement5.Appearance.Normal.Options.UseFont = true;
            tileItemElement5.Text = "0";
            tileItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement5.TextLocation = new System.Drawing.Point(20, 3);
            tileItemElement6.Text = "Restoran Getirsin";
            tileItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement6.TextLocation = new System.Drawing.Point(0, 33);
            tileItemElement7.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            tileItemElement7.Appearance.Normal.Options.UseFont = true;
            tileItemElement7.Text = "0";
            tileItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement7.TextLocation = new System.Drawing.Point(-35, 3);
            this.tlAktifSiparisler.Elements.Add(tileItemElement1);
            this.tlAktifSiparisler.Elements.Add(tileItemElement2);
            this.tlAktifSiparisler.Elements.Add(tileItemElement3);
            this.tlAktifSiparisler.Elements.Add(tileItemElement4);
            this.tlAktifSiparisler.Elements.Add(tileItemElement5);
            this.tlAktifSiparisler.Elements.Add(tileItemElement6);
            this.tlAktifSiparisler.Elements.Add(tileItemElement7);
            this.tlAktifSiparisler.Id = 3;
            this.tlAktifSiparisler.Name = "tlAktifSiparisler";
            // 
            // tlSepetTutari
            // 
            this.tlSepetTutari.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            tileItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement8.ImageOptions.ImageLocation = new System.Drawing.Point(-10, -15);
            tileItemElement8.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileItemElement8.Text = "";
            tileItemElement9.Appearance.Normal.Font = new System.Drawing.Font("Comic Sans MS", 18F, System.Drawing.FontStyle.Bold);
            tileItemElement9.Appearance.Normal.Options.UseFont = true;
            tileItemElement9.Text = "Sepet Tutarı";
            tileItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement10.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            tileItemElement10.Appearance.Normal.Options.UseFont = true;
            tileItemElement10.Text = "0,00 TL";
            tileItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement11.Text = "Getir Getirsin";
            tileItemElement11.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement11.TextLocation = new System.Drawing.Point(0, 33);
            tileItemElement12.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            tileItemElement12.Appearance.Normal.Options.UseFont = true;
            tileItemElement12.Text = "0,00 TL";
            tileItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement12.TextLocation = new System.Drawing.Point(20, 3);
            tileItemElement13.Text = "Restoran Getirsin";
            tileItemElement13.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement13.TextLocation = new System.Drawing.Point(0, 33);
            tileItemElement14.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            tileItemElement14.Appearance.Normal.Options.UseFont = true;
            tileItemElement14.Text = "0,00 TL";
            tileItemElement14.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement14.TextLocation = new System.Drawing.Point(-15, 3);
            this.tlSepetTutari.Elements.Add(tileItemElement8);
            this.tlSepetTutari.Elements.Add(tileItemElement9);
            this.tlSepetTutari.Elements.Add(tileItemElement10);
            this.tlSepetTutari.Elements.Add(tileItemElement11);
            this.tlSepetTutari.Elements.Add(tileItemElement12);
            this.tlSepetTutari.Elements.Add(tileItemElement13);
            this.tlSepetTutari.Elements.Add(tileItemElement14);
            this.tlSepetTutari.Id = 1;
            this.tlSepetTutari.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tlSepetTutari.Name = "tlSepetTutari";
            // 
            // tlToplamSiparis
            // 
            this.tlToplamSiparis.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement15.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            tileItemElement15.Text = "";
            tileItemElement15.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement16.Appearance.Normal.Font = new System.Drawing.Font("Comic Sans MS", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            tileItemElement16.Appearance.Normal.Options.UseFont = true;
            tileItemElement16.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement16.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileItemElement16.Text = "Toplam Sipariş";
            tileItemElement16.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement17.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            tileItemElement17.Appearance.Normal.Options.UseFont = true;
            tileItemElement17.Text = "0";
            tileItemElement17.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement17.TextLocation = new System.Drawing.Point(40, 0);
            tileItemElement18.Text = "Getir Getirsin";
            tileItemElement18.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement18.TextLocation = new System.Drawing.Point(0, 33);
            tileItemElement19.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            tileItemElement19.Appearance.Normal.Options.UseFont = true;
            tileItemElement19.Text = "0";
            tileItemElement19.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement19.TextLocation = new System.Drawing.Point(20, 3);
            tileItemElement20.Text = "Restoran Getirsin";
            tileItemElement20.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement20.TextLocation = new System.Drawing.Point(0, 33);
            tileItemElement21.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            tileItemElement21.Appearance.Normal.Options.UseFont = true;
            tileItemElement21.Text = "0";
            tileItemElement21.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement21.TextLocation = new System.Drawing.Point(-35, 3);
            this.tlToplamSiparis.Elements.Add(tileItemElement15);
            this.tlToplamSiparis.Elements.Add(tileItemElement16);
            this.tlToplamSiparis.Elements.Add(tileItemElement17);
            this.tlToplamSiparis.Elements.Add(tileItemElement18);
            this.tlToplamSiparis.Elements.Add(tileItemElement19);
            this.tlToplamSiparis.Elements.Add(tileItemElement20);
            this.tlToplamSiparis.Elements.Add(tileItemElement21);
            this.tlToplamSiparis.Id = 0;
            this.tlToplamSiparis.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tlToplamSiparis.Name = "tlToplamSiparis";
            // 
            // tlToplamCiro
            // 
            this.tlToplamCiro.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement22.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            tileItemElement22.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement22.Text = "";
            tileItemElement23.Appearance.Normal.Font = new System.Drawing.Font("Comic Sans MS", 18F, System.Drawing.FontStyle.Bold);
            tileItemElement23.Appearance.Normal.Options.UseFont = true;
            tileItemElement23.Text = "Toplam Ciro";
            tileItemElement23.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement24.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            tileItemElement24.Appearance.Normal.Options.UseFont = true;
            tileItemElement24.Text = "0,00 TL";
            tileItemElement24.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement25.Text = "Getir Getirsin";
            tileItemElement25.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement25.TextLocation = new System.Drawing.Point(0, 33);
            tileItemElement26.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            tileItemElement26.Appearance.Normal.Options.UseFont = true;
            tileItemElement26.Text = "0,00 TL";
            tileItemElement26.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement26.TextLocation = new System.Drawing.Point(20, 3);
            tileItemElement27.Text = "Restoran Getirsin";
            tileItemElement27.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement27.TextLocation = new System.Drawing.Point(0, 33);
            tileItemElement28.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            tileItemElement28.Appearance.Normal.Options.UseFont = true;
            tileItemElement28.Text = "0,00 TL";
            tileItemElement28.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement28.TextLocation = new System.Drawing.Point(-20, 3);
            this.tlToplamCiro.Elements.Add(tileItemElement22);
            this.tlToplamCiro.Elements.Add(tileItemElement23);
            this.tlToplamCiro.Elements.Add(tileItemElement24);
            this.tlToplamCiro.Elements.Add(tileItemElement25);
            this.tlToplamCiro.Elements.Add(tileItemElement26);
            this.tlToplamCiro.Elements.Add(tileItemElement27);
            this.tlToplamCiro.Elements.Add(tileItemElement28);
            this.tlToplamCiro.Id = 2;
            this.tlToplamCiro.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tlToplamCiro.Name = "tlToplamCiro";
            // 
            // pnlRestaurantIslemleri
            // 
            this.pnlRestaurantIslemleri.Controls.Add(this.groupBox3);
            this.pnlRestaurantIslemleri.Controls.Add(this.panel3);
            this.pnlRestaurantIslemleri.Controls.Add(this.groupBox2);
            this.pnlRestaurantIslemleri.Controls.Add(this.panel2);
            this.pnlRestaurantIslemleri.Controls.Add(this.groupBox1);
            this.pnlRestaurantIslemleri.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRestaurantIslemleri.Enabled = false;
            this.pnlRestaurantIslemleri.Location = new System.Drawing.Point(2, 27);
            this.pnlRestaurantIslemleri.Name = "pnlRestaurantIslemleri";
            this.pnlRestaurantIslemleri.Padding = new System.Windows.Forms.Padding(5);
            this.pnlRestaurantIslemleri.Size = new System.Drawing.Size(1583, 64);
            this.pnlRestaurantIslemleri.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtKurye);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.groupBox3.Location = new System.Drawing.Point(420, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(112, 54);
            this.groupBox3.TabIndex = 41;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Kurye";
            // 
            // txtKurye
            // 
            this.txtKurye.AllowDrop = true;
            this.txtKurye.Location = new System.Drawing.Point(4, 24);
            this.txtKurye.MenuManager = this.barManager1;
            this.txtKurye.Name = "txtKurye";
            this.txtKurye.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.txtKurye.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtKurye.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.txtKurye.Properties.Appearance.Options.UseFont = true;
            this.txtKurye.Properties.OffText = "Yok";
            this.txtKurye.Properties.OnText = "Müsait";
            this.txtKurye.Size = new System.Drawing.Size(99, 21);
            this.txtKurye.TabIndex = 35;
            this.txtKurye.Toggled += new System.EventHandler(this.txtKurye_Toggled);
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(410, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(10, 54);
            this.panel3.TabIndex = 40;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtRestaurantDurum);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.groupBox2.Location = new System.Drawing.Point(294, 5);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox2.Size = new System.Drawing.Size(116, 54);
            this.groupBox2.TabIndex = 38;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Durum";
            // 
            // txtRestaurantDurum
            // 
            this.txtRestaurantDurum.Location = new System.Drawing.Point(3, 24);
            this.txtRestaurantDurum.MenuManager = this.barManager1;
            this.txtRestaurantDurum.Name = "txtRestaurantDurum";
            this.txtRestaurantDurum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtRestaurantDurum.Properties.Appearance.Options.UseFont = true;
            this.txtRestaurantDurum.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtRestaurantDurum.Properties.OffText = "Kapalı";
            this.txtRestaurantDurum.Properties.OnText = "Açık";
            this.txtRestaurantDurum.Size = new System.Drawing.Size(119, 21);
            this.txtRestaurantDurum.TabIndex = 42;
            this.txtRestaurantDurum.Toggled += new System.EventHandler(this.txtRestaurantDurum_Toggled);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(284, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(10, 54);
            this.panel2.TabIndex = 39;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lsRestaurantListesi);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(5, 5);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(279, 54);
            this.groupBox1.TabIndex = 37;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Restaurant Seçim";
            // 
            // lsRestaurantListesi
            // 
            this.lsRestaurantListesi.Location = new System.Drawing.Point(6, 25);
            this.lsRestaurantListesi.MenuManager = this.barManager1;
            this.lsRestaurantListesi.Name = "lsRestaurantListesi";
            this.lsRestaurantListesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lsRestaurantListesi.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CatalogName", "CatalogName"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CategoryName", "CategoryName")});
            this.lsRestaurantListesi.Properties.NullText = "Restaurant Seçiniz";
            this.lsRestaurantListesi.Size = new System.Drawing.Size(266, 20);
            this.lsRestaurantListesi.TabIndex = 32;
            // 
            // tileBarItem2
            // 
            this.tileBarItem2.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement29.Appearance.Normal.Font = new System.Drawing.Font("Comic Sans MS", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            tileItemElement29.Appearance.Normal.Options.UseFont = true;
            tileItemElement29.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement29.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileItemElement29.Text = "Toplam Sipariş";
            tileItemElement29.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement30.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 18F);
            tileItemElement30.Appearance.Normal.Options.UseFont = true;
            tileItemElement30.Text = "0";
            tileItemElement30.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement30.TextLocation = new System.Drawing.Point(30, 0);
            tileItemElement31.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            tileItemElement31.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement31.Text = "";
            tileItemElement32.Text = "Getir Getirsin";
            tileItemElement32.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement32.TextLocation = new System.Drawing.Point(0, 30);
            tileItemElement33.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            tileItemElement33.Appearance.Normal.Options.UseFont = true;
            tileItemElement33.Text = "0";
            tileItemElement33.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement33.TextLocation = new System.Drawing.Point(25, 4);
            tileItemElement34.Text = "Restoran Getirsin";
            tileItemElement34.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement34.TextLocation = new System.Drawing.Point(0, 30);
            tileItemElement35.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            tileItemElement35.Appearance.Normal.Options.UseFont = true;
            tileItemElement35.Text = "0";
            tileItemElement35.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement35.TextLocation = new System.Drawing.Point(-35, 4);
            this.tileBarItem2.Elements.Add(tileItemElement29);
            this.tileBarItem2.Elements.Add(tileItemElement30);
            this.tileBarItem2.Elements.Add(tileItemElement31);
            this.tileBarItem2.Elements.Add(tileItemElement32);
            this.tileBarItem2.Elements.Add(tileItemElement33);
            this.tileBarItem2.Elements.Add(tileItemElement34);
            this.tileBarItem2.Elements.Add(tileItemElement35);
            this.tileBarItem2.Id = 0;
            this.tileBarItem2.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItem2.Name = "tileBarItem2";
            // 
            // tileBarItem3
            // 
            this.tileBarItem3.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement36.Appearance.Normal.Font = new System.Drawing.Font("Comic Sans MS", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            tileItemElement36.Appearance.Normal.Options.UseFont = true;
            tileItemElement36.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement36.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileItemElement36.Text = "Toplam Sipariş";
            tileItemElement36.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement37.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 18F);
            tileItemElement37.Appearance.Normal.Options.UseFont = true;
            tileItemElement37.Text = "0";
            tileItemElement37.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement37.TextLocation = new System.Drawing.Point(30, 0);
            tileItemElement38.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image5")));
            tileItemElement38.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement38.Text = "";
            tileItemElement39.Text = "Getir Getirsin";
            tileItemElement39.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement39.TextLocation = new System.Drawing.Point(0, 30);
            tileItemElement40.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            tileItemElement40.Appearance.Normal.Options.UseFont = true;
            tileItemElement40.Text = "0";
            tileItemElement40.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement40.TextLocation = new System.Drawing.Point(25, 4);
            tileItemElement41.Text = "Restoran Getirsin";
            tileItemElement41.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            tileItemElement41.TextLocation = new System.Drawing.Point(0, 30);
            tileItemElement42.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            tileItemElement42.Appearance.Normal.Options.UseFont = true;
            tileItemElement42.Text = "0";
            tileItemElement42.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement42.TextLocation = new System.Drawing.Point(-35, 4);
            this.tileBarItem3.Elements.Add(tileItemElement36);
            this.tileBarItem3.Elements.Add(tileItemElement37);
            this.tileBarItem3.Elements.Add(tileItemElement38);
            this.tileBarItem3.Elements.Add(tileItemElement39);
            this.tileBarItem3.Elements.Add(tileItemElement40);
            this.tileBarItem3.Elements.Add(tileItemElement41);
            this.tileBarItem3.Elements.Add(tileItemElement42);
            this.tileBarItem3.Id = 0;
            this.tileBarItem3.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
            this.tileBarItem3.Name = "tileBarItem3";
            // 
            // pnlMain
            // 
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(260, 252);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1587, 820);
            this.pnlMain.TabIndex = 12;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.s);
            // 
            // FrmGetirYemek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1847, 1072);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.accordionControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.fluentDesignFormControl1);
            this.FluentDesignFormControl = this.fluentDesignFormControl1;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Bezier";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "FrmGetirYemek";
            this.NavigationControl = this.accordionControl1;
            this.ShowIcon = false;
            this.TransparencyKey = System.Drawing.Color.FromArgb(250, 250, 255);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmGetirYemek_FormClosing);
            this.Load += new System.EventHandler(this.FrmGetirYemek_Load);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.pnlRestaurantIslemleri.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKurye.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRestaurantDurum.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lsRestaurantListesi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Navigation.AccordionControlElement btnGetirYemek;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl fluentDesignFormControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraBars.Navigation.TileBar tileBar1;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup2;
        private DevExpress.XtraBars.Navigation.TileBarItem tlToplamSiparis;
        private DevExpress.XtraBars.Navigation.TileBarItem tlSepetTutari;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem2;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem3;
        private System.Windows.Forms.Panel pnlRestaurantIslemleri;
        private DevExpress.XtraBars.Navigation.TileBarItem tlToplamCiro;
        private DevExpress.XtraEditors.ToggleSwitch txtKurye;
        private DevExpress.XtraEditors.LookUpEdit lsRestaurantListesi;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnPanel;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnAyarlar;
        private DevExpress.XtraBars.BarStaticItem lblBaglanti;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel pnlMain;
        private DevExpress.XtraBars.BarStaticItem lblBaglantiDurumu;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem lblKullaniciAdi;
        private DevExpress.XtraBars.Navigation.TileBarItem tlAktifSiparisler;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnAktifSiparisler;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnRaporlar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnGecmisSiparisler;
        private DevExpress.XtraEditors.ToggleSwitch txtRestaurantDurum;
        public DevExpress.XtraBars.Navigation.AccordionControlElement btnUrunEslestirme;
        private System.Windows.Forms.Timer timer1;
    }
}
