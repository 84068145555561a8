namespace TalteTia.Restaurant.Yeni
{
    partial class FrmRestaurant
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TalteTia.Restaurant.Yeni.FrmRestaurant));
            this.btnKilitle = new DevExpress.XtraEditors.SimpleButton();
            this.tabRestaurant = new DevExpress.XtraTab.XtraTabControl();
            this.tabAdisyon = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.pnlUrunListesi = new DevExpress.XtraEditors.PanelControl();
            this.panelUrunListesi = new System.Windows.Forms.Panel();
            this.panelDizaynMenuUrun = new DevExpress.XtraEditors.PanelControl();
            this.btnExtralar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnUrunleriOtomatikdiz = new DevExpress.XtraEditors.SimpleButton();
            this.btnMenuTanimla = new DevExpress.XtraEditors.SimpleButton();
            this.btnUrunEkle = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lbKayitTarihi = new DevExpress.XtraEditors.LabelControl();
            this.txtBarkod = new DevExpress.XtraEditors.TextEdit();
            this.lblRakam = new DevExpress.XtraEditors.SpinEdit();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlMasaListesi = new System.Windows.Forms.Panel();
            this.pnlPaketKategori = new System.Windows.Forms.TableLayoutPanel();
            this.btnCallerID = new DevExpress.XtraEditors.SimpleButton();
            this.btnPaketTeslimEdilen = new DevExpress.XtraEditors.SimpleButton();
            this.btnYeniSanalMasa = new DevExpress.XtraEditors.SimpleButton();
            this.btnYeniPaketSatisAc = new DevExpress.XtraEditors.SimpleButton();
            this.btnPaketSatislar = new DevExpress.XtraEditors.SimpleButton();
            this.tblAdisyonUstIslemler = new System.Windows.Forms.TableLayoutPanel();
            this.btnSatisIptal = new DevExpress.XtraEditors.SimpleButton();
            this.btnMasayaAktar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGarson = new DevExpress.XtraEditors.SimpleButton();
            this.btnSureliMasa = new DevExpress.XtraEditors.SimpleButton();
            this.btnPaketYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.btnKisi = new DevExpress.XtraEditors.SimpleButton();
            this.btnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.btnMutfagaYaz = new DevExpress.XtraEditors.SimpleButton();
            this.pnlMasaKategori = new System.Windows.Forms.FlowLayoutPanel();
            this.PanelProductList = new System.Windows.Forms.Panel();
            this.PnlUrunList = new System.Windows.Forms.Panel();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btnIptalIkramOdenenBilgisi = new System.Windows.Forms.Button();
            this.txtBakiye = new DevExpress.XtraEditors.TextEdit();
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnNakit = new DevExpress.XtraEditors.SimpleButton();
            this.btnOdemeAl = new DevExpress.XtraEditors.SimpleButton();
            this.btnVeresiye = new DevExpress.XtraEditors.SimpleButton();
            this.btnKrediKarti = new DevExpress.XtraEditors.SimpleButton();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.PnlLeftList = new DevExpress.XtraEditors.PanelControl();
            this.TblUrunIslem = new System.Windows.Forms.TableLayoutPanel();
            this.btnMutfakDurumlari = new DevExpress.XtraEditors.SimpleButton();
            this.btnEksi = new DevExpress.XtraEditors.SimpleButton();
            this.btnUrunAciklamasi = new DevExpress.XtraEditors.SimpleButton();
            this.btnKalemIndirim = new DevExpress.XtraEditors.SimpleButton();
            this.btnMiktarBelirle = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.btnIkramYap = new DevExpress.XtraEditors.SimpleButton();
            this.btnArti = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnUrunAciklamaAktar = new DevExpress.XtraEditors.SimpleButton();
            this.brnUrunAciklamaEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnIptalEt = new DevExpress.XtraEditors.SimpleButton();
            this.btnFiyatDegistir = new DevExpress.XtraEditors.SimpleButton();
            this.btnExtra = new DevExpress.XtraEditors.SimpleButton();
            this.btnMenuUrunDegisikligi = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.txtOtoMars = new System.Windows.Forms.CheckBox();
            this.btnMars = new DevExpress.XtraEditors.SimpleButton();
            this.TblMasaIslem = new System.Windows.Forms.TableLayoutPanel();
            this.btnCariTahsilat = new DevExpress.XtraEditors.SimpleButton();
            this.txtFaturayaAktar = new System.Windows.Forms.CheckBox();
            this.btnAdisyon = new DevExpress.XtraEditors.SimpleButton();
            this.btnSanalMasalar = new DevExpress.XtraEditors.SimpleButton();
            this.btnMasalar = new DevExpress.XtraEditors.SimpleButton();
            this.btnIndirim = new DevExpress.XtraEditors.SimpleButton();
            this.btnPaketSatis = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnEslesmeBaslat = new DevExpress.XtraEditors.SimpleButton();
            this.btnMasaToplamlari = new DevExpress.XtraEditors.SimpleButton();
            this.panelKullaniciKilitEkrani = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.txtParola = new DevExpress.XtraEditors.ButtonEdit();
            this.button25 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.btnGiris = new System.Windows.Forms.Button();
            this.btnSifir = new System.Windows.Forms.Button();
            this.btnC = new System.Windows.Forms.Button();
            this.btnCikis2 = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panelSol = new DevExpress.XtraEditors.PanelControl();
            this.bgSureliMasa = new System.ComponentModel.BackgroundWorker();
            this.layoutViewColumn1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn2 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn3 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn4 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewColumn5 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn5 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn6 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn6 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn7 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn7 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn8 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn8 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn9 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn9 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn10 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn10 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn11 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn11 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn12 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn12 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn13 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn13 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn14 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn14 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn15 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn15 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn16 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn16 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn17 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn17 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn18 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn18 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn19 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn19 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.PanelUst = new DevExpress.XtraEditors.PanelControl();
            this.btnYemekSepeti = new DevExpress.XtraEditors.SimpleButton();
            this.btnHizliStokKartiAc = new DevExpress.XtraEditors.SimpleButton();
            this.btnEmenu = new System.Windows.Forms.Button();
            this.btnIstatistik = new DevExpress.XtraEditors.SimpleButton();
            this.lblTime = new System.Windows.Forms.Label();
            this.btnAyarlar = new DevExpress.XtraEditors.SimpleButton();
            this.lblGalbelix = new System.Windows.Forms.Label();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.btn_Kucult = new DevExpress.XtraEditors.SimpleButton();
            this.btnCikis = new DevExpress.XtraEditors.SimpleButton();
            this.Timer_Saat = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabRestaurant)).BeginInit();
            this.tabRestaurant.SuspendLayout();
            this.tabAdisyon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUrunListesi)).BeginInit();
            this.pnlUrunListesi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelDizaynMenuUrun)).BeginInit();
            this.panelDizaynMenuUrun.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarkod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRakam.Properties)).BeginInit();
            this.pnlPaketKategori.SuspendLayout();
            this.tblAdisyonUstIslemler.SuspendLayout();
            this.PanelProductList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBakiye.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlLeftList)).BeginInit();
            this.PnlLeftList.SuspendLayout();
            this.TblUrunIslem.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.TblMasaIslem.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelKullaniciKilitEkrani)).BeginInit();
            this.panelKullaniciKilitEkrani.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParola.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSol)).BeginInit();
            this.panelSol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelUst)).BeginInit();
            this.PanelUst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnKilitle
            // 
            this.btnKilitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnKilitle.Appearance.Font")));
            this.btnKilitle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnKilitle.Appearance.ForeColor")));
            this.btnKilitle.Appearance.Options.UseFont = true;
            this.btnKilitle.Appearance.Options.UseForeColor = true;
            this.btnKilitle.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnKilitle, "btnKilitle");
            this.btnKilitle.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnKilitle.Name = "btnKilitle";
            this.btnKilitle.Click += new System.EventHandler(this.btnKilitle_Click);
            // 
            // tabRestaurant
            // 
            this.tabRestaurant.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("tabRestaurant.Appearance.BackColor")));
            this.tabRestaurant.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.tabRestaurant, "tabRestaurant");
            this.tabRestaurant.Name = "tabRestaurant";
            this.tabRestaurant.SelectedTabPage = this.tabAdisyon;
            this.tabRestaurant.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabAdisyon});
            // 
            // tabAdisyon
            // 
            this.tabAdisyon.Controls.Add(this.groupControl6);
            this.tabAdisyon.Controls.Add(this.PanelProductList);
            this.tabAdisyon.Controls.Add(this.splitterControl2);
            this.tabAdisyon.Controls.Add(this.PnlLeftList);
            resources.ApplyResources(this.tabAdisyon, "tabAdisyon");
            this.tabAdisyon.Name = "tabAdisyon";
            // 
            // groupControl6
            // 
            this.groupControl6.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControl6.Appearance.BackColor")));
            this.groupControl6.Appearance.Options.UseBackColor = true;
            this.groupControl6.Controls.Add(this.pnlUrunListesi);
            this.groupControl6.Controls.Add(this.pnlMasaListesi);
            this.groupControl6.Controls.Add(this.pnlPaketKategori);
            this.groupControl6.Controls.Add(this.tblAdisyonUstIslemler);
            this.groupControl6.Controls.Add(this.pnlMasaKategori);
            resources.ApplyResources(this.groupControl6, "groupControl6");
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.ShowCaption = false;
            // 
            // pnlUrunListesi
            // 
            this.pnlUrunListesi.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pnlUrunListesi.Appearance.BackColor")));
            this.pnlUrunListesi.Appearance.Options.UseBackColor = true;
            this.pnlUrunListesi.Controls.Add(this.panelUrunListesi);
            this.pnlUrunListesi.Controls.Add(this.panelDizaynMenuUrun);
            this.pnlUrunListesi.Controls.Add(this.tableLayoutPanel2);
            this.pnlUrunListesi.Controls.Add(this.flowLayoutPanel1);
            resources.ApplyResources(this.pnlUrunListesi, "pnlUrunListesi");
            this.pnlUrunListesi.Name = "pnlUrunListesi";
            // 
            // panelUrunListesi
            // 
            resources.ApplyResources(this.panelUrunListesi, "panelUrunListesi");
            this.panelUrunListesi.BackColor = System.Drawing.Color.Lavender;
            this.panelUrunListesi.Name = "panelUrunListesi";
            this.panelUrunListesi.Paint += new System.Windows.Forms.PaintEventHandler(this.panelUrunListesi_Paint);
            // 
            // panelDizaynMenuUrun
            // 
            this.panelDizaynMenuUrun.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelDizaynMenuUrun.Appearance.BackColor")));
            this.panelDizaynMenuUrun.Appearance.Options.UseBackColor = true;
            this.panelDizaynMenuUrun.Controls.Add(this.btnExtralar);
            this.panelDizaynMenuUrun.Controls.Add(this.simpleButton1);
            this.panelDizaynMenuUrun.Controls.Add(this.btnUrunleriOtomatikdiz);
            this.panelDizaynMenuUrun.Controls.Add(this.btnMenuTanimla);
            this.panelDizaynMenuUrun.Controls.Add(this.btnUrunEkle);
            resources.ApplyResources(this.panelDizaynMenuUrun, "panelDizaynMenuUrun");
            this.panelDizaynMenuUrun.Name = "panelDizaynMenuUrun";
            // 
            // btnExtralar
            // 
            this.btnExtralar.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnExtralar.Appearance.BackColor")));
            this.btnExtralar.Appearance.Options.UseBackColor = true;
            this.btnExtralar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnExtralar, "btnExtralar");
            this.btnExtralar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExtralar.ImageOptions.Image")));
            this.btnExtralar.Name = "btnExtralar";
            this.btnExtralar.Click += new System.EventHandler(this.btnExtralar_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("simpleButton1.Appearance.BackColor")));
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click_1);
            // 
            // btnUrunleriOtomatikdiz
            // 
            this.btnUrunleriOtomatikdiz.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnUrunleriOtomatikdiz.Appearance.BackColor")));
            this.btnUrunleriOtomatikdiz.Appearance.Options.UseBackColor = true;
            this.btnUrunleriOtomatikdiz.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnUrunleriOtomatikdiz, "btnUrunleriOtomatikdiz");
            this.btnUrunleriOtomatikdiz.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUrunleriOtomatikdiz.ImageOptions.Image")));
            this.btnUrunleriOtomatikdiz.Name = "btnUrunleriOtomatikdiz";
            this.btnUrunleriOtomatikdiz.Click += new System.EventHandler(this.btnUrunleriOtomatikdiz_Click);
            // 
            // btnMenuTanimla
            // 
            this.btnMenuTanimla.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnMenuTanimla.Appearance.BackColor")));
            this.btnMenuTanimla.Appearance.Options.UseBackColor = true;
            this.btnMenuTanimla.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnMenuTanimla, "btnMenuTanimla");
            this.btnMenuTanimla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMenuTanimla.ImageOptions.Image")));
            this.btnMenuTanimla.Name = "btnMenuTanimla";
            this.btnMenuTanimla.Click += new System.EventHandler(this.btnMenuTanimla_Click);
            // 
            // btnUrunEkle
            // 
            this.btnUrunEkle.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnUrunEkle.Appearance.BackColor")));
            this.btnUrunEkle.Appearance.Options.UseBackColor = true;
            this.btnUrunEkle.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnUrunEkle, "btnUrunEkle");
            this.btnUrunEkle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUrunEkle.ImageOptions.Image")));
            this.btnUrunEkle.Name = "btnUrunEkle";
            this.btnUrunEkle.Click += new System.EventHandler(this.btnUrunEkle_Click);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.lbKayitTarihi, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtBarkod, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblRakam, 2, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // lbKayitTarihi
            // 
            this.lbKayitTarihi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbKayitTarihi.Appearance.Font")));
            this.lbKayitTarihi.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lbKayitTarihi, "lbKayitTarihi");
            this.tableLayoutPanel2.SetColumnSpan(this.lbKayitTarihi, 2);
            this.lbKayitTarihi.Name = "lbKayitTarihi";
            this.lbKayitTarihi.Click += new System.EventHandler(this.lbKayitTarihi_Click);
            // 
            // txtBarkod
            // 
            resources.ApplyResources(this.txtBarkod, "txtBarkod");
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtBarkod.Properties.Appearance.Font")));
            this.txtBarkod.Properties.Appearance.Options.UseFont = true;
            this.txtBarkod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarkod_KeyPress);
            // 
            // lblRakam
            // 
            resources.ApplyResources(this.lblRakam, "lblRakam");
            this.lblRakam.Name = "lblRakam";
            this.lblRakam.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblRakam.Properties.Appearance.BackColor")));
            this.lblRakam.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblRakam.Properties.Appearance.Font")));
            this.lblRakam.Properties.Appearance.Options.UseBackColor = true;
            this.lblRakam.Properties.Appearance.Options.UseFont = true;
            this.lblRakam.Properties.Appearance.Options.UseTextOptions = true;
            this.lblRakam.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblRakam.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblRakam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lblRakam.Properties.Buttons"))))});
            this.lblRakam.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.lblRakam.Properties.Mask.EditMask = resources.GetString("lblRakam.Properties.Mask.EditMask");
            this.lblRakam.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("lblRakam.Properties.Mask.UseMaskAsDisplayFormat")));
            this.lblRakam.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.lblRakam.TextChanged += new System.EventHandler(this.lblRakam_TextChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // pnlMasaListesi
            // 
            resources.ApplyResources(this.pnlMasaListesi, "pnlMasaListesi");
            this.pnlMasaListesi.BackColor = System.Drawing.Color.Lavender;
            this.pnlMasaListesi.Name = "pnlMasaListesi";
            // 
            // pnlPaketKategori
            // 
            resources.ApplyResources(this.pnlPaketKategori, "pnlPaketKategori");
            this.pnlPaketKategori.Controls.Add(this.btnCallerID, 2, 0);
            this.pnlPaketKategori.Controls.Add(this.btnPaketTeslimEdilen, 1, 0);
            this.pnlPaketKategori.Controls.Add(this.btnYeniSanalMasa, 4, 0);
            this.pnlPaketKategori.Controls.Add(this.btnYeniPaketSatisAc, 0, 0);
            this.pnlPaketKategori.Controls.Add(this.btnPaketSatislar, 3, 0);
            this.pnlPaketKategori.Name = "pnlPaketKategori";
            // 
            // btnCallerID
            // 
            this.btnCallerID.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnCallerID.Appearance.BackColor")));
            this.btnCallerID.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("btnCallerID.Appearance.BorderColor")));
            this.btnCallerID.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnCallerID.Appearance.Font")));
            this.btnCallerID.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnCallerID.Appearance.ForeColor")));
            this.btnCallerID.Appearance.Options.UseBackColor = true;
            this.btnCallerID.Appearance.Options.UseBorderColor = true;
            this.btnCallerID.Appearance.Options.UseFont = true;
            this.btnCallerID.Appearance.Options.UseForeColor = true;
            this.btnCallerID.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnCallerID, "btnCallerID");
            this.btnCallerID.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCallerID.ImageOptions.Image")));
            this.btnCallerID.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnCallerID.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCallerID.Name = "btnCallerID";
            this.btnCallerID.Click += new System.EventHandler(this.btnCallerID_Click);
            // 
            // btnPaketTeslimEdilen
            // 
            this.btnPaketTeslimEdilen.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnPaketTeslimEdilen.Appearance.BackColor")));
            this.btnPaketTeslimEdilen.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("btnPaketTeslimEdilen.Appearance.BorderColor")));
            this.btnPaketTeslimEdilen.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnPaketTeslimEdilen.Appearance.Font")));
            this.btnPaketTeslimEdilen.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnPaketTeslimEdilen.Appearance.ForeColor")));
            this.btnPaketTeslimEdilen.Appearance.Options.UseBackColor = true;
            this.btnPaketTeslimEdilen.Appearance.Options.UseBorderColor = true;
            this.btnPaketTeslimEdilen.Appearance.Options.UseFont = true;
            this.btnPaketTeslimEdilen.Appearance.Options.UseForeColor = true;
            this.btnPaketTeslimEdilen.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnPaketTeslimEdilen, "btnPaketTeslimEdilen");
            this.btnPaketTeslimEdilen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPaketTeslimEdilen.ImageOptions.Image")));
            this.btnPaketTeslimEdilen.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnPaketTeslimEdilen.Name = "btnPaketTeslimEdilen";
            this.btnPaketTeslimEdilen.Click += new System.EventHandler(this.btnPaketTeslimEdilen_Click);
            // 
            // btnYeniSanalMasa
            // 
            this.btnYeniSanalMasa.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnYeniSanalMasa.Appearance.BackColor")));
            this.btnYeniSanalMasa.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("btnYeniSanalMasa.Appearance.BorderColor")));
            this.btnYeniSanalMasa.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnYeniSanalMasa.Appearance.Font")));
            this.btnYeniSanalMasa.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnYeniSanalMasa.Appearance.ForeColor")));
            this.btnYeniSanalMasa.Appearance.Options.UseBackColor = true;
            this.btnYeniSanalMasa.Appearance.Options.UseBorderColor = true;
            this.btnYeniSanalMasa.Appearance.Options.UseFont = true;
            this.btnYeniSanalMasa.Appearance.Options.UseForeColor = true;
            this.btnYeniSanalMasa.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnYeniSanalMasa, "btnYeniSanalMasa");
            this.btnYeniSanalMasa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnYeniSanalMasa.ImageOptions.Image")));
            this.btnYeniSanalMasa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnYeniSanalMasa.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnYeniSanalMasa.Name = "btnYeniSanalMasa";
            this.btnYeniSanalMasa.Click += new System.EventHandler(this.btnSanalMasaAc_Click);
            // 
            // btnYeniPaketSatisAc
            // 
            this.btnYeniPaketSatisAc.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnYeniPaketSatisAc.Appearance.BackColor")));
            this.btnYeniPaketSatisAc.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("btnYeniPaketSatisAc.Appearance.BorderColor")));
            this.btnYeniPaketSatisAc.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnYeniPaketSatisAc.Appearance.Font")));
            this.btnYeniPaketSatisAc.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnYeniPaketSatisAc.Appearance.ForeColor")));
            this.btnYeniPaketSatisAc.Appearance.Options.UseBackColor = true;
            this.btnYeniPaketSatisAc.Appearance.Options.UseBorderColor = true;
            this.btnYeniPaketSatisAc.Appearance.Options.UseFont = true;
            this.btnYeniPaketSatisAc.Appearance.Options.UseForeColor = true;
            this.btnYeniPaketSatisAc.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnYeniPaketSatisAc, "btnYeniPaketSatisAc");
            this.btnYeniPaketSatisAc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnYeniPaketSatisAc.ImageOptions.Image")));
            this.btnYeniPaketSatisAc.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnYeniPaketSatisAc.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnYeniPaketSatisAc.Name = "btnYeniPaketSatisAc";
            this.btnYeniPaketSatisAc.Click += new System.EventHandler(this.btnYeniPaketSatisAc_Click);
            // 
            // btnPaketSatislar
            // 
            this.btnPaketSatislar.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnPaketSatislar.Appearance.BackColor")));
            this.btnPaketSatislar.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("btnPaketSatislar.Appearance.BorderColor")));
            this.btnPaketSatislar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnPaketSatislar.Appearance.Font")));
            this.btnPaketSatislar.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnPaketSatislar.Appearance.ForeColor")));
            this.btnPaketSatislar.Appearance.Options.UseBackColor = true;
            this.btnPaketSatislar.Appearance.Options.UseBorderColor = true;
            this.btnPaketSatislar.Appearance.Options.UseFont = true;
            this.btnPaketSatislar.Appearance.Options.UseForeColor = true;
            this.btnPaketSatislar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnPaketSatislar, "btnPaketSatislar");
            this.btnPaketSatislar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPaketSatislar.ImageOptions.Image")));
            this.btnPaketSatislar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnPaketSatislar.Name = "btnPaketSatislar";
            this.btnPaketSatislar.Click += new System.EventHandler(this.btnPaketSatislar_Click);
            // 
            // tblAdisyonUstIslemler
            // 
            resources.ApplyResources(this.tblAdisyonUstIslemler, "tblAdisyonUstIslemler");
            this.tblAdisyonUstIslemler.Controls.Add(this.btnSatisIptal, 101, 0);
            this.tblAdisyonUstIslemler.Controls.Add(this.btnMasayaAktar, 7, 0);
            this.tblAdisyonUstIslemler.Controls.Add(this.simpleButton2, 6, 0);
            this.tblAdisyonUstIslemler.Controls.Add(this.btnGarson, 0, 0);
            this.tblAdisyonUstIslemler.Controls.Add(this.btnSureliMasa, 2, 0);
            this.tblAdisyonUstIslemler.Controls.Add(this.btnPaketYazdir, 5, 0);
            this.tblAdisyonUstIslemler.Controls.Add(this.btnKisi, 1, 0);
            this.tblAdisyonUstIslemler.Controls.Add(this.btnYazdir, 4, 0);
            this.tblAdisyonUstIslemler.Controls.Add(this.btnMutfagaYaz, 3, 0);
            this.tblAdisyonUstIslemler.Name = "tblAdisyonUstIslemler";
            // 
            // btnSatisIptal
            // 
            this.btnSatisIptal.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnSatisIptal.Appearance.BackColor")));
            this.btnSatisIptal.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSatisIptal.Appearance.Font")));
            this.btnSatisIptal.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnSatisIptal.Appearance.ForeColor")));
            this.btnSatisIptal.Appearance.Options.UseBackColor = true;
            this.btnSatisIptal.Appearance.Options.UseFont = true;
            this.btnSatisIptal.Appearance.Options.UseForeColor = true;
            this.btnSatisIptal.Appearance.Options.UseTextOptions = true;
            this.btnSatisIptal.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSatisIptal.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnSatisIptal, "btnSatisIptal");
            this.btnSatisIptal.Name = "btnSatisIptal";
            this.btnSatisIptal.Click += new System.EventHandler(this.btnSatisIptal_Click);
            // 
            // btnMasayaAktar
            // 
            this.btnMasayaAktar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnMasayaAktar.Appearance.Font")));
            this.btnMasayaAktar.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnMasayaAktar.Appearance.ForeColor")));
            this.btnMasayaAktar.Appearance.Options.UseFont = true;
            this.btnMasayaAktar.Appearance.Options.UseForeColor = true;
            this.btnMasayaAktar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnMasayaAktar, "btnMasayaAktar");
            this.btnMasayaAktar.Name = "btnMasayaAktar";
            this.btnMasayaAktar.Click += new System.EventHandler(this.btnMasayaAktar_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton2.Appearance.Font")));
            this.simpleButton2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButton2.Appearance.ForeColor")));
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Appearance.Options.UseForeColor = true;
            this.simpleButton2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // btnGarson
            // 
            this.btnGarson.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnGarson.Appearance.BackColor")));
            this.btnGarson.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnGarson.Appearance.Font")));
            this.btnGarson.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnGarson.Appearance.ForeColor")));
            this.btnGarson.Appearance.Options.UseBackColor = true;
            this.btnGarson.Appearance.Options.UseFont = true;
            this.btnGarson.Appearance.Options.UseForeColor = true;
            this.btnGarson.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnGarson, "btnGarson");
            this.btnGarson.Name = "btnGarson";
            this.btnGarson.Click += new System.EventHandler(this.btnGarson_Click);
            // 
            // btnSureliMasa
            // 
            this.btnSureliMasa.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnSureliMasa.Appearance.BackColor")));
            this.btnSureliMasa.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnSureliMasa.Appearance.ForeColor")));
            this.btnSureliMasa.Appearance.Options.UseBackColor = true;
            this.btnSureliMasa.Appearance.Options.UseFont = true;
            this.btnSureliMasa.Appearance.Options.UseForeColor = true;
            this.btnSureliMasa.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnSureliMasa, "btnSureliMasa");
            this.btnSureliMasa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSureliMasa.ImageOptions.Image")));
            this.btnSureliMasa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btnSureliMasa.Name = "btnSureliMasa";
            this.btnSureliMasa.Click += new System.EventHandler(this.btnSureliMasa_Click);
            // 
            // btnPaketYazdir
            // 
            this.btnPaketYazdir.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnPaketYazdir.Appearance.Font")));
            this.btnPaketYazdir.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnPaketYazdir.Appearance.ForeColor")));
            this.btnPaketYazdir.Appearance.Options.UseFont = true;
            this.btnPaketYazdir.Appearance.Options.UseForeColor = true;
            this.btnPaketYazdir.Appearance.Options.UseTextOptions = true;
            this.btnPaketYazdir.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPaketYazdir.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnPaketYazdir, "btnPaketYazdir");
            this.btnPaketYazdir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPaketYazdir.ImageOptions.Image")));
            this.btnPaketYazdir.Name = "btnPaketYazdir";
            this.btnPaketYazdir.Click += new System.EventHandler(this.btnPaketYazdir_Click);
            // 
            // btnKisi
            // 
            this.btnKisi.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnKisi.Appearance.BackColor")));
            this.btnKisi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnKisi.Appearance.Font")));
            this.btnKisi.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnKisi.Appearance.ForeColor")));
            this.btnKisi.Appearance.Options.UseBackColor = true;
            this.btnKisi.Appearance.Options.UseFont = true;
            this.btnKisi.Appearance.Options.UseForeColor = true;
            this.btnKisi.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnKisi, "btnKisi");
            this.btnKisi.Name = "btnKisi";
            this.btnKisi.Click += new System.EventHandler(this.btnKisi_Click);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnYazdir.Appearance.Font")));
            this.btnYazdir.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnYazdir.Appearance.ForeColor")));
            this.btnYazdir.Appearance.Options.UseFont = true;
            this.btnYazdir.Appearance.Options.UseForeColor = true;
            this.btnYazdir.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnYazdir, "btnYazdir");
            this.btnYazdir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnYazdir.ImageOptions.Image")));
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // btnMutfagaYaz
            // 
            this.btnMutfagaYaz.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnMutfagaYaz.Appearance.Font")));
            this.btnMutfagaYaz.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnMutfagaYaz.Appearance.ForeColor")));
            this.btnMutfagaYaz.Appearance.Options.UseFont = true;
            this.btnMutfagaYaz.Appearance.Options.UseForeColor = true;
            this.btnMutfagaYaz.Appearance.Options.UseTextOptions = true;
            this.btnMutfagaYaz.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMutfagaYaz.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnMutfagaYaz, "btnMutfagaYaz");
            this.btnMutfagaYaz.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMutfagaYaz.ImageOptions.Image")));
            this.btnMutfagaYaz.Name = "btnMutfagaYaz";
            this.btnMutfagaYaz.Click += new System.EventHandler(this.btnMutfagaYaz_Click);
            // 
            // pnlMasaKategori
            // 
            resources.ApplyResources(this.pnlMasaKategori, "pnlMasaKategori");
            this.pnlMasaKategori.Name = "pnlMasaKategori";
            // 
            // PanelProductList
            // 
            this.PanelProductList.Controls.Add(this.PnlUrunList);
            this.PanelProductList.Controls.Add(this.panelControl5);
            this.PanelProductList.Controls.Add(this.panelControl12);
            resources.ApplyResources(this.PanelProductList, "PanelProductList");
            this.PanelProductList.Name = "PanelProductList";
            // 
            // PnlUrunList
            // 
            resources.ApplyResources(this.PnlUrunList, "PnlUrunList");
            this.PnlUrunList.Name = "PnlUrunList";
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl5.Appearance.BackColor")));
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.Controls.Add(this.btnIptalIkramOdenenBilgisi);
            this.panelControl5.Controls.Add(this.txtBakiye);
            resources.ApplyResources(this.panelControl5, "panelControl5");
            this.panelControl5.Name = "panelControl5";
            // 
            // btnIptalIkramOdenenBilgisi
            // 
            this.btnIptalIkramOdenenBilgisi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            resources.ApplyResources(this.btnIptalIkramOdenenBilgisi, "btnIptalIkramOdenenBilgisi");
            this.btnIptalIkramOdenenBilgisi.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnIptalIkramOdenenBilgisi.ForeColor = System.Drawing.Color.AliceBlue;
            this.btnIptalIkramOdenenBilgisi.Name = "btnIptalIkramOdenenBilgisi";
            this.btnIptalIkramOdenenBilgisi.UseVisualStyleBackColor = false;
            this.btnIptalIkramOdenenBilgisi.Click += new System.EventHandler(this.btnIptalIkramOdenenBilgisi_Click);
            // 
            // txtBakiye
            // 
            resources.ApplyResources(this.txtBakiye, "txtBakiye");
            this.txtBakiye.Name = "txtBakiye";
            this.txtBakiye.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("txtBakiye.Properties.Appearance.BackColor")));
            this.txtBakiye.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtBakiye.Properties.Appearance.Font")));
            this.txtBakiye.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("txtBakiye.Properties.Appearance.ForeColor")));
            this.txtBakiye.Properties.Appearance.Options.UseBackColor = true;
            this.txtBakiye.Properties.Appearance.Options.UseFont = true;
            this.txtBakiye.Properties.Appearance.Options.UseForeColor = true;
            this.txtBakiye.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBakiye.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtBakiye.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtBakiye.Properties.Mask.EditMask = resources.GetString("txtBakiye.Properties.Mask.EditMask");
            this.txtBakiye.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtBakiye.Properties.Mask.MaskType")));
            this.txtBakiye.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtBakiye.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtBakiye.Properties.ReadOnly = true;
            // 
            // panelControl12
            // 
            this.panelControl12.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.panelControl12, "panelControl12");
            this.panelControl12.Name = "panelControl12";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.btnNakit, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnOdemeAl, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnVeresiye, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnKrediKarti, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnNakit
            // 
            this.btnNakit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnNakit.Appearance.Font")));
            this.btnNakit.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnNakit.Appearance.ForeColor")));
            this.btnNakit.Appearance.Options.UseFont = true;
            this.btnNakit.Appearance.Options.UseForeColor = true;
            this.btnNakit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnNakit, "btnNakit");
            this.btnNakit.ImageOptions.Image = global::TalteTia.Properties.Resources.cashmoney_32x32;
            this.btnNakit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnNakit.Name = "btnNakit";
            this.btnNakit.Click += new System.EventHandler(this.btnNakit_Click);
            // 
            // btnOdemeAl
            // 
            this.btnOdemeAl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnOdemeAl.Appearance.Font")));
            this.btnOdemeAl.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnOdemeAl.Appearance.ForeColor")));
            this.btnOdemeAl.Appearance.Options.UseFont = true;
            this.btnOdemeAl.Appearance.Options.UseForeColor = true;
            this.btnOdemeAl.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnOdemeAl, "btnOdemeAl");
            this.btnOdemeAl.ImageOptions.Image = global::TalteTia.Properties.Resources.cashpayment_32x32;
            this.btnOdemeAl.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnOdemeAl.Name = "btnOdemeAl";
            this.btnOdemeAl.Click += new System.EventHandler(this.btnOdemeAl_Click);
            // 
            // btnVeresiye
            // 
            this.btnVeresiye.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnVeresiye.Appearance.Font")));
            this.btnVeresiye.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnVeresiye.Appearance.ForeColor")));
            this.btnVeresiye.Appearance.Options.UseFont = true;
            this.btnVeresiye.Appearance.Options.UseForeColor = true;
            this.btnVeresiye.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnVeresiye, "btnVeresiye");
            this.btnVeresiye.ImageOptions.Image = global::TalteTia.Properties.Resources.cashtick_32x32;
            this.btnVeresiye.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnVeresiye.Name = "btnVeresiye";
            this.btnVeresiye.Click += new System.EventHandler(this.btnVeresiye_Click);
            // 
            // btnKrediKarti
            // 
            this.btnKrediKarti.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnKrediKarti.Appearance.Font")));
            this.btnKrediKarti.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnKrediKarti.Appearance.ForeColor")));
            this.btnKrediKarti.Appearance.Options.UseFont = true;
            this.btnKrediKarti.Appearance.Options.UseForeColor = true;
            this.btnKrediKarti.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnKrediKarti, "btnKrediKarti");
            this.btnKrediKarti.ImageOptions.Image = global::TalteTia.Properties.Resources.cashcard_32x32;
            this.btnKrediKarti.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnKrediKarti.Name = "btnKrediKarti";
            this.btnKrediKarti.Click += new System.EventHandler(this.btnKrediKarti_Click);
            // 
            // splitterControl2
            // 
            resources.ApplyResources(this.splitterControl2, "splitterControl2");
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.TabStop = false;
            // 
            // PnlLeftList
            // 
            this.PnlLeftList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnlLeftList.Controls.Add(this.TblUrunIslem);
            this.PnlLeftList.Controls.Add(this.TblMasaIslem);
            resources.ApplyResources(this.PnlLeftList, "PnlLeftList");
            this.PnlLeftList.Name = "PnlLeftList";
            // 
            // TblUrunIslem
            // 
            resources.ApplyResources(this.TblUrunIslem, "TblUrunIslem");
            this.TblUrunIslem.Controls.Add(this.btnMutfakDurumlari, 0, 14);
            this.TblUrunIslem.Controls.Add(this.btnEksi, 0, 3);
            this.TblUrunIslem.Controls.Add(this.btnUrunAciklamasi, 0, 10);
            this.TblUrunIslem.Controls.Add(this.btnKalemIndirim, 0, 7);
            this.TblUrunIslem.Controls.Add(this.btnMiktarBelirle, 0, 1);
            this.TblUrunIslem.Controls.Add(this.btnVazgec, 0, 0);
            this.TblUrunIslem.Controls.Add(this.btnIkramYap, 0, 4);
            this.TblUrunIslem.Controls.Add(this.btnArti, 0, 2);
            this.TblUrunIslem.Controls.Add(this.tableLayoutPanel4, 0, 5);
            this.TblUrunIslem.Controls.Add(this.btnIptalEt, 0, 6);
            this.TblUrunIslem.Controls.Add(this.btnFiyatDegistir, 0, 7);
            this.TblUrunIslem.Controls.Add(this.btnExtra, 0, 8);
            this.TblUrunIslem.Controls.Add(this.btnMenuUrunDegisikligi, 0, 9);
            this.TblUrunIslem.Controls.Add(this.tableLayoutPanel9, 0, 10);
            this.TblUrunIslem.Name = "TblUrunIslem";
            // 
            // btnMutfakDurumlari
            // 
            this.btnMutfakDurumlari.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnMutfakDurumlari.Appearance.Font")));
            this.btnMutfakDurumlari.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnMutfakDurumlari.Appearance.ForeColor")));
            this.btnMutfakDurumlari.Appearance.Options.UseFont = true;
            this.btnMutfakDurumlari.Appearance.Options.UseForeColor = true;
            this.btnMutfakDurumlari.Appearance.Options.UseTextOptions = true;
            this.btnMutfakDurumlari.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMutfakDurumlari.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnMutfakDurumlari, "btnMutfakDurumlari");
            this.btnMutfakDurumlari.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btnMutfakDurumlari.Name = "btnMutfakDurumlari";
            this.btnMutfakDurumlari.Click += new System.EventHandler(this.btnMutfakDurumlari_Click);
            // 
            // btnEksi
            // 
            this.btnEksi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnEksi.Appearance.Font")));
            this.btnEksi.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnEksi.Appearance.ForeColor")));
            this.btnEksi.Appearance.Options.UseFont = true;
            this.btnEksi.Appearance.Options.UseForeColor = true;
            this.btnEksi.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnEksi, "btnEksi");
            this.btnEksi.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btnEksi.Name = "btnEksi";
            this.btnEksi.Click += new System.EventHandler(this.btnEksi_Click);
            // 
            // btnUrunAciklamasi
            // 
            this.btnUrunAciklamasi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnUrunAciklamasi.Appearance.Font")));
            this.btnUrunAciklamasi.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnUrunAciklamasi.Appearance.ForeColor")));
            this.btnUrunAciklamasi.Appearance.Options.UseFont = true;
            this.btnUrunAciklamasi.Appearance.Options.UseForeColor = true;
            this.btnUrunAciklamasi.Appearance.Options.UseTextOptions = true;
            this.btnUrunAciklamasi.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.btnUrunAciklamasi.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.btnUrunAciklamasi.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnUrunAciklamasi.AppearanceDisabled.Options.UseTextOptions = true;
            this.btnUrunAciklamasi.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.btnUrunAciklamasi.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnUrunAciklamasi.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnUrunAciklamasi, "btnUrunAciklamasi");
            this.btnUrunAciklamasi.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btnUrunAciklamasi.Name = "btnUrunAciklamasi";
            this.btnUrunAciklamasi.Click += new System.EventHandler(this.btnUrunAciklamasi_Click);
            // 
            // btnKalemIndirim
            // 
            this.btnKalemIndirim.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnKalemIndirim.Appearance.BackColor")));
            this.btnKalemIndirim.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnKalemIndirim.Appearance.Font")));
            this.btnKalemIndirim.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnKalemIndirim.Appearance.ForeColor")));
            this.btnKalemIndirim.Appearance.Options.UseBackColor = true;
            this.btnKalemIndirim.Appearance.Options.UseFont = true;
            this.btnKalemIndirim.Appearance.Options.UseForeColor = true;
            this.btnKalemIndirim.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnKalemIndirim, "btnKalemIndirim");
            this.btnKalemIndirim.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btnKalemIndirim.Name = "btnKalemIndirim";
            this.btnKalemIndirim.Click += new System.EventHandler(this.btnKalemIndirim_Click);
            // 
            // btnMiktarBelirle
            // 
            this.btnMiktarBelirle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnMiktarBelirle.Appearance.Font")));
            this.btnMiktarBelirle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnMiktarBelirle.Appearance.ForeColor")));
            this.btnMiktarBelirle.Appearance.Options.UseFont = true;
            this.btnMiktarBelirle.Appearance.Options.UseForeColor = true;
            this.btnMiktarBelirle.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnMiktarBelirle, "btnMiktarBelirle");
            this.btnMiktarBelirle.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btnMiktarBelirle.Name = "btnMiktarBelirle";
            this.btnMiktarBelirle.Click += new System.EventHandler(this.btnMiktarBelirle_Click);
            // 
            // btnVazgec
            // 
            this.btnVazgec.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnVazgec.Appearance.BackColor")));
            this.btnVazgec.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnVazgec.Appearance.Font")));
            this.btnVazgec.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnVazgec.Appearance.ForeColor")));
            this.btnVazgec.Appearance.Options.UseBackColor = true;
            this.btnVazgec.Appearance.Options.UseFont = true;
            this.btnVazgec.Appearance.Options.UseForeColor = true;
            this.btnVazgec.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnVazgec, "btnVazgec");
            this.btnVazgec.Name = "btnVazgec";
            // 
            // btnIkramYap
            // 
            this.btnIkramYap.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnIkramYap.Appearance.BackColor")));
            this.btnIkramYap.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnIkramYap.Appearance.Font")));
            this.btnIkramYap.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnIkramYap.Appearance.ForeColor")));
            this.btnIkramYap.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("btnIkramYap.Appearance.GradientMode")));
            this.btnIkramYap.Appearance.Options.UseBackColor = true;
            this.btnIkramYap.Appearance.Options.UseFont = true;
            this.btnIkramYap.Appearance.Options.UseForeColor = true;
            this.btnIkramYap.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnIkramYap, "btnIkramYap");
            this.btnIkramYap.Name = "btnIkramYap";
            this.btnIkramYap.Click += new System.EventHandler(this.btnIkramYap_Click);
            // 
            // btnArti
            // 
            this.btnArti.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnArti.Appearance.Font")));
            this.btnArti.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnArti.Appearance.ForeColor")));
            this.btnArti.Appearance.Options.UseFont = true;
            this.btnArti.Appearance.Options.UseForeColor = true;
            this.btnArti.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnArti, "btnArti");
            this.btnArti.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btnArti.Name = "btnArti";
            this.btnArti.Click += new System.EventHandler(this.btnArti_Click);
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.btnUrunAciklamaAktar, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.brnUrunAciklamaEkle, 0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // btnUrunAciklamaAktar
            // 
            this.btnUrunAciklamaAktar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnUrunAciklamaAktar.Appearance.Font")));
            this.btnUrunAciklamaAktar.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnUrunAciklamaAktar.Appearance.ForeColor")));
            this.btnUrunAciklamaAktar.Appearance.Options.UseFont = true;
            this.btnUrunAciklamaAktar.Appearance.Options.UseForeColor = true;
            this.btnUrunAciklamaAktar.Appearance.Options.UseTextOptions = true;
            this.btnUrunAciklamaAktar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnUrunAciklamaAktar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnUrunAciklamaAktar, "btnUrunAciklamaAktar");
            this.btnUrunAciklamaAktar.Name = "btnUrunAciklamaAktar";
            this.btnUrunAciklamaAktar.Click += new System.EventHandler(this.btnUrunAciklamaAktar_Click);
            // 
            // brnUrunAciklamaEkle
            // 
            this.brnUrunAciklamaEkle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("brnUrunAciklamaEkle.Appearance.Font")));
            this.brnUrunAciklamaEkle.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("brnUrunAciklamaEkle.Appearance.FontStyleDelta")));
            this.brnUrunAciklamaEkle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("brnUrunAciklamaEkle.Appearance.ForeColor")));
            this.brnUrunAciklamaEkle.Appearance.Options.UseFont = true;
            this.brnUrunAciklamaEkle.Appearance.Options.UseForeColor = true;
            this.brnUrunAciklamaEkle.Appearance.Options.UseTextOptions = true;
            this.brnUrunAciklamaEkle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.brnUrunAciklamaEkle.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("brnUrunAciklamaEkle.AppearanceDisabled.ForeColor")));
            this.brnUrunAciklamaEkle.AppearanceDisabled.Options.UseForeColor = true;
            this.brnUrunAciklamaEkle.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("brnUrunAciklamaEkle.AppearanceHovered.ForeColor")));
            this.brnUrunAciklamaEkle.AppearanceHovered.Options.UseForeColor = true;
            this.brnUrunAciklamaEkle.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("brnUrunAciklamaEkle.AppearancePressed.ForeColor")));
            this.brnUrunAciklamaEkle.AppearancePressed.Options.UseForeColor = true;
            this.brnUrunAciklamaEkle.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.brnUrunAciklamaEkle, "brnUrunAciklamaEkle");
            this.brnUrunAciklamaEkle.Name = "brnUrunAciklamaEkle";
            this.brnUrunAciklamaEkle.Click += new System.EventHandler(this.brnUrunAciklamaEkle_Click);
            // 
            // btnIptalEt
            // 
            this.btnIptalEt.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnIptalEt.Appearance.BackColor")));
            this.btnIptalEt.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnIptalEt.Appearance.Font")));
            this.btnIptalEt.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnIptalEt.Appearance.ForeColor")));
            this.btnIptalEt.Appearance.Options.UseBackColor = true;
            this.btnIptalEt.Appearance.Options.UseFont = true;
            this.btnIptalEt.Appearance.Options.UseForeColor = true;
            this.btnIptalEt.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnIptalEt, "btnIptalEt");
            this.btnIptalEt.Name = "btnIptalEt";
            this.btnIptalEt.Click += new System.EventHandler(this.btnIptalEt_Click);
            // 
            // btnFiyatDegistir
            // 
            this.btnFiyatDegistir.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnFiyatDegistir.Appearance.Font")));
            this.btnFiyatDegistir.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnFiyatDegistir.Appearance.ForeColor")));
            this.btnFiyatDegistir.Appearance.Options.UseFont = true;
            this.btnFiyatDegistir.Appearance.Options.UseForeColor = true;
            this.btnFiyatDegistir.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnFiyatDegistir, "btnFiyatDegistir");
            this.btnFiyatDegistir.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btnFiyatDegistir.Name = "btnFiyatDegistir";
            this.btnFiyatDegistir.Tag = "";
            this.btnFiyatDegistir.Click += new System.EventHandler(this.btnFiyatDegistir_Click);
            // 
            // btnExtra
            // 
            this.btnExtra.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnExtra.Appearance.Font")));
            this.btnExtra.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnExtra.Appearance.ForeColor")));
            this.btnExtra.Appearance.Options.UseFont = true;
            this.btnExtra.Appearance.Options.UseForeColor = true;
            this.btnExtra.Appearance.Options.UseTextOptions = true;
            this.btnExtra.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnExtra.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnExtra, "btnExtra");
            this.btnExtra.Name = "btnExtra";
            this.btnExtra.Click += new System.EventHandler(this.btnExtra_Click);
            // 
            // btnMenuUrunDegisikligi
            // 
            this.btnMenuUrunDegisikligi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnMenuUrunDegisikligi.Appearance.Font")));
            this.btnMenuUrunDegisikligi.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnMenuUrunDegisikligi.Appearance.ForeColor")));
            this.btnMenuUrunDegisikligi.Appearance.Options.UseFont = true;
            this.btnMenuUrunDegisikligi.Appearance.Options.UseForeColor = true;
            this.btnMenuUrunDegisikligi.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnMenuUrunDegisikligi, "btnMenuUrunDegisikligi");
            this.btnMenuUrunDegisikligi.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btnMenuUrunDegisikligi.Name = "btnMenuUrunDegisikligi";
            this.btnMenuUrunDegisikligi.Click += new System.EventHandler(this.btnMenuUrunDegisikligi_Click);
            // 
            // tableLayoutPanel9
            // 
            resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9");
            this.tableLayoutPanel9.Controls.Add(this.txtOtoMars, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.btnMars, 1, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            // 
            // txtOtoMars
            // 
            resources.ApplyResources(this.txtOtoMars, "txtOtoMars");
            this.txtOtoMars.Checked = true;
            this.txtOtoMars.CheckState = System.Windows.Forms.CheckState.Checked;
            this.txtOtoMars.Name = "txtOtoMars";
            this.txtOtoMars.UseVisualStyleBackColor = true;
            // 
            // btnMars
            // 
            this.btnMars.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnMars.Appearance.Font")));
            this.btnMars.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnMars.Appearance.ForeColor")));
            this.btnMars.Appearance.Options.UseFont = true;
            this.btnMars.Appearance.Options.UseForeColor = true;
            this.btnMars.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnMars, "btnMars");
            this.btnMars.Name = "btnMars";
            this.btnMars.Click += new System.EventHandler(this.btnMars_Click);
            // 
            // TblMasaIslem
            // 
            resources.ApplyResources(this.TblMasaIslem, "TblMasaIslem");
            this.TblMasaIslem.Controls.Add(this.btnCariTahsilat, 0, 5);
            this.TblMasaIslem.Controls.Add(this.txtFaturayaAktar, 0, 7);
            this.TblMasaIslem.Controls.Add(this.btnAdisyon, 0, 3);
            this.TblMasaIslem.Controls.Add(this.btnSanalMasalar, 0, 1);
            this.TblMasaIslem.Controls.Add(this.btnMasalar, 0, 0);
            this.TblMasaIslem.Controls.Add(this.btnIndirim, 0, 4);
            this.TblMasaIslem.Controls.Add(this.btnPaketSatis, 0, 2);
            this.TblMasaIslem.Controls.Add(this.tableLayoutPanel3, 0, 6);
            this.TblMasaIslem.Name = "TblMasaIslem";
            // 
            // btnCariTahsilat
            // 
            this.btnCariTahsilat.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnCariTahsilat.Appearance.Font")));
            this.btnCariTahsilat.Appearance.Options.UseFont = true;
            this.btnCariTahsilat.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnCariTahsilat, "btnCariTahsilat");
            this.btnCariTahsilat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCariTahsilat.ImageOptions.Image")));
            this.btnCariTahsilat.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCariTahsilat.Name = "btnCariTahsilat";
            this.btnCariTahsilat.Tag = "-2";
            this.btnCariTahsilat.Click += new System.EventHandler(this.btnCariTahsilat_Click);
            // 
            // txtFaturayaAktar
            // 
            resources.ApplyResources(this.txtFaturayaAktar, "txtFaturayaAktar");
            this.txtFaturayaAktar.Name = "txtFaturayaAktar";
            this.txtFaturayaAktar.UseVisualStyleBackColor = true;
            // 
            // btnAdisyon
            // 
            this.btnAdisyon.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnAdisyon.Appearance.Font")));
            this.btnAdisyon.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnAdisyon.Appearance.ForeColor")));
            this.btnAdisyon.Appearance.Options.UseFont = true;
            this.btnAdisyon.Appearance.Options.UseForeColor = true;
            this.btnAdisyon.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnAdisyon, "btnAdisyon");
            this.btnAdisyon.ImageOptions.Image = global::TalteTia.Properties.Resources.AddProduct;
            this.btnAdisyon.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAdisyon.Name = "btnAdisyon";
            // 
            // btnSanalMasalar
            // 
            this.btnSanalMasalar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSanalMasalar.Appearance.Font")));
            this.btnSanalMasalar.Appearance.Options.UseFont = true;
            this.btnSanalMasalar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnSanalMasalar, "btnSanalMasalar");
            this.btnSanalMasalar.ImageOptions.Image = global::TalteTia.Properties.Resources.RestSanalTable_48x48_png;
            this.btnSanalMasalar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSanalMasalar.Name = "btnSanalMasalar";
            this.btnSanalMasalar.Tag = "-2";
            // 
            // btnMasalar
            // 
            this.btnMasalar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnMasalar.Appearance.Font")));
            this.btnMasalar.Appearance.Options.UseFont = true;
            this.btnMasalar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnMasalar, "btnMasalar");
            this.btnMasalar.ImageOptions.Image = global::TalteTia.Properties.Resources.RestTable_48x48;
            this.btnMasalar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnMasalar.Name = "btnMasalar";
            // 
            // btnIndirim
            // 
            this.btnIndirim.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnIndirim.Appearance.Font")));
            this.btnIndirim.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnIndirim.Appearance.ForeColor")));
            this.btnIndirim.Appearance.Options.UseFont = true;
            this.btnIndirim.Appearance.Options.UseForeColor = true;
            this.btnIndirim.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnIndirim, "btnIndirim");
            this.btnIndirim.ImageOptions.Image = global::TalteTia.Properties.Resources.discount_48x48;
            this.btnIndirim.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnIndirim.Name = "btnIndirim";
            this.btnIndirim.Click += new System.EventHandler(this.btnIndirim_Click);
            // 
            // btnPaketSatis
            // 
            this.btnPaketSatis.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnPaketSatis.Appearance.Font")));
            this.btnPaketSatis.Appearance.Options.UseFont = true;
            this.btnPaketSatis.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnPaketSatis, "btnPaketSatis");
            this.btnPaketSatis.ImageOptions.Image = global::TalteTia.Properties.Resources.MotobilkeSales_48x48;
            this.btnPaketSatis.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnPaketSatis.Name = "btnPaketSatis";
            this.btnPaketSatis.Tag = "-3";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.btnEslesmeBaslat, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnMasaToplamlari, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // btnEslesmeBaslat
            // 
            this.btnEslesmeBaslat.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnEslesmeBaslat.Appearance.Font")));
            this.btnEslesmeBaslat.Appearance.Options.UseFont = true;
            this.btnEslesmeBaslat.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnEslesmeBaslat, "btnEslesmeBaslat");
            this.btnEslesmeBaslat.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnEslesmeBaslat.Name = "btnEslesmeBaslat";
            this.btnEslesmeBaslat.Click += new System.EventHandler(this.btnEslesmeBaslat_Click);
            // 
            // btnMasaToplamlari
            // 
            this.btnMasaToplamlari.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnMasaToplamlari.Appearance.Font")));
            this.btnMasaToplamlari.Appearance.Options.UseFont = true;
            this.btnMasaToplamlari.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnMasaToplamlari, "btnMasaToplamlari");
            this.btnMasaToplamlari.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMasaToplamlari.ImageOptions.Image")));
            this.btnMasaToplamlari.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnMasaToplamlari.Name = "btnMasaToplamlari";
            this.btnMasaToplamlari.Tag = "-2";
            this.btnMasaToplamlari.Click += new System.EventHandler(this.btnMasaToplamlari_Click);
            // 
            // panelKullaniciKilitEkrani
            // 
            this.panelKullaniciKilitEkrani.Controls.Add(this.tableLayoutPanel6);
            resources.ApplyResources(this.panelKullaniciKilitEkrani, "panelKullaniciKilitEkrani");
            this.panelKullaniciKilitEkrani.Name = "panelKullaniciKilitEkrani";
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.txtParola, 3, 1);
            this.tableLayoutPanel6.Controls.Add(this.button25, 3, 2);
            this.tableLayoutPanel6.Controls.Add(this.button24, 4, 2);
            this.tableLayoutPanel6.Controls.Add(this.button23, 5, 2);
            this.tableLayoutPanel6.Controls.Add(this.button20, 5, 3);
            this.tableLayoutPanel6.Controls.Add(this.button21, 4, 3);
            this.tableLayoutPanel6.Controls.Add(this.button22, 3, 3);
            this.tableLayoutPanel6.Controls.Add(this.button19, 3, 4);
            this.tableLayoutPanel6.Controls.Add(this.button18, 4, 4);
            this.tableLayoutPanel6.Controls.Add(this.button17, 5, 4);
            this.tableLayoutPanel6.Controls.Add(this.btnGiris, 5, 5);
            this.tableLayoutPanel6.Controls.Add(this.btnSifir, 4, 5);
            this.tableLayoutPanel6.Controls.Add(this.btnC, 3, 5);
            this.tableLayoutPanel6.Controls.Add(this.btnCikis2, 3, 6);
            this.tableLayoutPanel6.Controls.Add(this.pictureBox2, 1, 3);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // txtParola
            // 
            this.tableLayoutPanel6.SetColumnSpan(this.txtParola, 3);
            resources.ApplyResources(this.txtParola, "txtParola");
            this.txtParola.Name = "txtParola";
            this.txtParola.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("txtParola.Properties.Appearance.BackColor")));
            this.txtParola.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtParola.Properties.Appearance.Font")));
            this.txtParola.Properties.Appearance.Options.UseBackColor = true;
            this.txtParola.Properties.Appearance.Options.UseFont = true;
            this.txtParola.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtParola.Properties.PasswordChar = '*';
            this.txtParola.Tag = "SIFRE";
            // 
            // button25
            // 
            this.button25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            resources.ApplyResources(this.button25, "button25");
            this.button25.ForeColor = System.Drawing.Color.White;
            this.button25.Name = "button25";
            this.button25.UseVisualStyleBackColor = false;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // button24
            // 
            this.button24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            resources.ApplyResources(this.button24, "button24");
            this.button24.ForeColor = System.Drawing.Color.White;
            this.button24.Name = "button24";
            this.button24.UseVisualStyleBackColor = false;
            this.button24.Click += new System.EventHandler(this.button25_Click);
            // 
            // button23
            // 
            this.button23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            resources.ApplyResources(this.button23, "button23");
            this.button23.ForeColor = System.Drawing.Color.White;
            this.button23.Name = "button23";
            this.button23.UseVisualStyleBackColor = false;
            this.button23.Click += new System.EventHandler(this.button25_Click);
            // 
            // button20
            // 
            this.button20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            resources.ApplyResources(this.button20, "button20");
            this.button20.ForeColor = System.Drawing.Color.White;
            this.button20.Name = "button20";
            this.button20.UseVisualStyleBackColor = false;
            this.button20.Click += new System.EventHandler(this.button25_Click);
            // 
            // button21
            // 
            this.button21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            resources.ApplyResources(this.button21, "button21");
            this.button21.ForeColor = System.Drawing.Color.White;
            this.button21.Name = "button21";
            this.button21.UseVisualStyleBackColor = false;
            this.button21.Click += new System.EventHandler(this.button25_Click);
            // 
            // button22
            // 
            this.button22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            resources.ApplyResources(this.button22, "button22");
            this.button22.ForeColor = System.Drawing.Color.White;
            this.button22.Name = "button22";
            this.button22.UseVisualStyleBackColor = false;
            this.button22.Click += new System.EventHandler(this.button25_Click);
            // 
            // button19
            // 
            this.button19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            resources.ApplyResources(this.button19, "button19");
            this.button19.ForeColor = System.Drawing.Color.White;
            this.button19.Name = "button19";
            this.button19.UseVisualStyleBackColor = false;
            this.button19.Click += new System.EventHandler(this.button25_Click);
            // 
            // button18
            // 
            this.button18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            resources.ApplyResources(this.button18, "button18");
            this.button18.ForeColor = System.Drawing.Color.White;
            this.button18.Name = "button18";
            this.button18.UseVisualStyleBackColor = false;
            this.button18.Click += new System.EventHandler(this.button25_Click);
            // 
            // button17
            // 
            this.button17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            resources.ApplyResources(this.button17, "button17");
            this.button17.ForeColor = System.Drawing.Color.White;
            this.button17.Name = "button17";
            this.button17.UseVisualStyleBackColor = false;
            this.button17.Click += new System.EventHandler(this.button25_Click);
            // 
            // btnGiris
            // 
            this.btnGiris.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(160)))), ((int)(((byte)(133)))));
            resources.ApplyResources(this.btnGiris, "btnGiris");
            this.btnGiris.ForeColor = System.Drawing.Color.White;
            this.btnGiris.Name = "btnGiris";
            this.btnGiris.UseVisualStyleBackColor = false;
            this.btnGiris.Click += new System.EventHandler(this.btnGiris_Click);
            // 
            // btnSifir
            // 
            this.btnSifir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            resources.ApplyResources(this.btnSifir, "btnSifir");
            this.btnSifir.ForeColor = System.Drawing.Color.White;
            this.btnSifir.Name = "btnSifir";
            this.btnSifir.UseVisualStyleBackColor = false;
            this.btnSifir.Click += new System.EventHandler(this.button25_Click);
            // 
            // btnC
            // 
            this.btnC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            resources.ApplyResources(this.btnC, "btnC");
            this.btnC.ForeColor = System.Drawing.Color.White;
            this.btnC.Name = "btnC";
            this.btnC.UseVisualStyleBackColor = false;
            this.btnC.Click += new System.EventHandler(this.btnC_Click);
            // 
            // btnCikis2
            // 
            this.btnCikis2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(140)))), ((int)(((byte)(141)))));
            this.tableLayoutPanel6.SetColumnSpan(this.btnCikis2, 3);
            resources.ApplyResources(this.btnCikis2, "btnCikis2");
            this.btnCikis2.ForeColor = System.Drawing.Color.White;
            this.btnCikis2.Name = "btnCikis2";
            this.btnCikis2.UseVisualStyleBackColor = false;
            this.btnCikis2.Click += new System.EventHandler(this.btnCikis2_Click);
            // 
            // pictureBox2
            // 
            this.tableLayoutPanel6.SetColumnSpan(this.pictureBox2, 2);
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Image = global::TalteTia.Properties.Resources.galbelix_logo;
            this.pictureBox2.Name = "pictureBox2";
            this.tableLayoutPanel6.SetRowSpan(this.pictureBox2, 3);
            this.pictureBox2.TabStop = false;
            // 
            // panelSol
            // 
            this.panelSol.Controls.Add(this.panelKullaniciKilitEkrani);
            this.panelSol.Controls.Add(this.tabRestaurant);
            resources.ApplyResources(this.panelSol, "panelSol");
            this.panelSol.Name = "panelSol";
            // 
            // bgSureliMasa
            // 
            this.bgSureliMasa.WorkerReportsProgress = true;
            this.bgSureliMasa.WorkerSupportsCancellation = true;
            this.bgSureliMasa.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgSureliMasa_DoWork);
            this.bgSureliMasa.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgSureliMasa_RunWorkerCompleted);
            // 
            // layoutViewColumn1
            // 
            resources.ApplyResources(this.layoutViewColumn1, "layoutViewColumn1");
            this.layoutViewColumn1.FieldName = "ID";
            this.layoutViewColumn1.LayoutViewField = null;
            this.layoutViewColumn1.Name = "layoutViewColumn1";
            this.layoutViewColumn1.OptionsColumn.AllowShowHide = false;
            // 
            // layoutViewColumn2
            // 
            resources.ApplyResources(this.layoutViewColumn2, "layoutViewColumn2");
            this.layoutViewColumn2.FieldName = "MasaID";
            this.layoutViewColumn2.LayoutViewField = null;
            this.layoutViewColumn2.Name = "layoutViewColumn2";
            this.layoutViewColumn2.OptionsColumn.AllowShowHide = false;
            // 
            // layoutViewColumn3
            // 
            resources.ApplyResources(this.layoutViewColumn3, "layoutViewColumn3");
            this.layoutViewColumn3.FieldName = "AdisyonNo";
            this.layoutViewColumn3.LayoutViewField = null;
            this.layoutViewColumn3.Name = "layoutViewColumn3";
            this.layoutViewColumn3.OptionsColumn.AllowShowHide = false;
            // 
            // layoutViewColumn4
            // 
            resources.ApplyResources(this.layoutViewColumn4, "layoutViewColumn4");
            this.layoutViewColumn4.FieldName = "StokID";
            this.layoutViewColumn4.LayoutViewField = null;
            this.layoutViewColumn4.Name = "layoutViewColumn4";
            this.layoutViewColumn4.OptionsColumn.AllowShowHide = false;
            // 
            // layoutViewColumn5
            // 
            resources.ApplyResources(this.layoutViewColumn5, "layoutViewColumn5");
            this.layoutViewColumn5.FieldName = "StokKod";
            this.layoutViewColumn5.LayoutViewField = this.layoutViewField_layoutViewColumn5;
            this.layoutViewColumn5.Name = "layoutViewColumn5";
            this.layoutViewColumn5.OptionsColumn.AllowShowHide = false;
            // 
            // layoutViewField_layoutViewColumn5
            // 
            this.layoutViewField_layoutViewColumn5.EditorPreferredWidth = 121;
            this.layoutViewField_layoutViewColumn5.Location = new System.Drawing.Point(0, 96);
            this.layoutViewField_layoutViewColumn5.Name = "layoutViewField_layoutViewColumn5";
            this.layoutViewField_layoutViewColumn5.Size = new System.Drawing.Size(203, 24);
            this.layoutViewField_layoutViewColumn5.TextSize = new System.Drawing.Size(74, 13);
            // 
            // layoutViewColumn6
            // 
            resources.ApplyResources(this.layoutViewColumn6, "layoutViewColumn6");
            this.layoutViewColumn6.FieldName = "StokIsim";
            this.layoutViewColumn6.LayoutViewField = this.layoutViewField_layoutViewColumn6;
            this.layoutViewColumn6.Name = "layoutViewColumn6";
            // 
            // layoutViewField_layoutViewColumn6
            // 
            this.layoutViewField_layoutViewColumn6.EditorPreferredWidth = 121;
            this.layoutViewField_layoutViewColumn6.Location = new System.Drawing.Point(0, 120);
            this.layoutViewField_layoutViewColumn6.Name = "layoutViewField_layoutViewColumn6";
            this.layoutViewField_layoutViewColumn6.Size = new System.Drawing.Size(203, 24);
            this.layoutViewField_layoutViewColumn6.TextSize = new System.Drawing.Size(74, 13);
            // 
            // layoutViewColumn7
            // 
            resources.ApplyResources(this.layoutViewColumn7, "layoutViewColumn7");
            this.layoutViewColumn7.FieldName = "Birim";
            this.layoutViewColumn7.LayoutViewField = this.layoutViewField_layoutViewColumn7;
            this.layoutViewColumn7.Name = "layoutViewColumn7";
            // 
            // layoutViewField_layoutViewColumn7
            // 
            this.layoutViewField_layoutViewColumn7.EditorPreferredWidth = 121;
            this.layoutViewField_layoutViewColumn7.Location = new System.Drawing.Point(0, 144);
            this.layoutViewField_layoutViewColumn7.Name = "layoutViewField_layoutViewColumn7";
            this.layoutViewField_layoutViewColumn7.Size = new System.Drawing.Size(203, 24);
            this.layoutViewField_layoutViewColumn7.TextSize = new System.Drawing.Size(74, 13);
            // 
            // layoutViewColumn8
            // 
            this.layoutViewColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.layoutViewColumn8, "layoutViewColumn8");
            this.layoutViewColumn8.FieldName = "Miktar";
            this.layoutViewColumn8.LayoutViewField = this.layoutViewField_layoutViewColumn8;
            this.layoutViewColumn8.Name = "layoutViewColumn8";
            // 
            // layoutViewField_layoutViewColumn8
            // 
            this.layoutViewField_layoutViewColumn8.EditorPreferredWidth = 121;
            this.layoutViewField_layoutViewColumn8.Location = new System.Drawing.Point(0, 168);
            this.layoutViewField_layoutViewColumn8.Name = "layoutViewField_layoutViewColumn8";
            this.layoutViewField_layoutViewColumn8.Size = new System.Drawing.Size(203, 24);
            this.layoutViewField_layoutViewColumn8.TextSize = new System.Drawing.Size(74, 13);
            // 
            // layoutViewColumn9
            // 
            this.layoutViewColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.layoutViewColumn9, "layoutViewColumn9");
            this.layoutViewColumn9.FieldName = "Fiyat";
            this.layoutViewColumn9.LayoutViewField = this.layoutViewField_layoutViewColumn9;
            this.layoutViewColumn9.Name = "layoutViewColumn9";
            // 
            // layoutViewField_layoutViewColumn9
            // 
            this.layoutViewField_layoutViewColumn9.EditorPreferredWidth = 121;
            this.layoutViewField_layoutViewColumn9.Location = new System.Drawing.Point(0, 192);
            this.layoutViewField_layoutViewColumn9.Name = "layoutViewField_layoutViewColumn9";
            this.layoutViewField_layoutViewColumn9.Size = new System.Drawing.Size(203, 24);
            this.layoutViewField_layoutViewColumn9.TextSize = new System.Drawing.Size(74, 13);
            // 
            // layoutViewColumn10
            // 
            this.layoutViewColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.layoutViewColumn10, "layoutViewColumn10");
            this.layoutViewColumn10.FieldName = "Tutar";
            this.layoutViewColumn10.LayoutViewField = this.layoutViewField_layoutViewColumn10;
            this.layoutViewColumn10.Name = "layoutViewColumn10";
            // 
            // layoutViewField_layoutViewColumn10
            // 
            this.layoutViewField_layoutViewColumn10.EditorPreferredWidth = 121;
            this.layoutViewField_layoutViewColumn10.Location = new System.Drawing.Point(0, 216);
            this.layoutViewField_layoutViewColumn10.Name = "layoutViewField_layoutViewColumn10";
            this.layoutViewField_layoutViewColumn10.Size = new System.Drawing.Size(203, 24);
            this.layoutViewField_layoutViewColumn10.TextSize = new System.Drawing.Size(74, 13);
            // 
            // layoutViewColumn11
            // 
            resources.ApplyResources(this.layoutViewColumn11, "layoutViewColumn11");
            this.layoutViewColumn11.FieldName = "Indirim";
            this.layoutViewColumn11.LayoutViewField = this.layoutViewField_layoutViewColumn11;
            this.layoutViewColumn11.Name = "layoutViewColumn11";
            this.layoutViewColumn11.OptionsColumn.AllowShowHide = false;
            // 
            // layoutViewField_layoutViewColumn11
            // 
            this.layoutViewField_layoutViewColumn11.EditorPreferredWidth = 121;
            this.layoutViewField_layoutViewColumn11.Location = new System.Drawing.Point(0, 240);
            this.layoutViewField_layoutViewColumn11.Name = "layoutViewField_layoutViewColumn11";
            this.layoutViewField_layoutViewColumn11.Size = new System.Drawing.Size(203, 24);
            this.layoutViewField_layoutViewColumn11.TextSize = new System.Drawing.Size(74, 13);
            // 
            // layoutViewColumn12
            // 
            resources.ApplyResources(this.layoutViewColumn12, "layoutViewColumn12");
            this.layoutViewColumn12.FieldName = "Aciklama";
            this.layoutViewColumn12.LayoutViewField = this.layoutViewField_layoutViewColumn12;
            this.layoutViewColumn12.Name = "layoutViewColumn12";
            // 
            // layoutViewField_layoutViewColumn12
            // 
            this.layoutViewField_layoutViewColumn12.EditorPreferredWidth = 121;
            this.layoutViewField_layoutViewColumn12.Location = new System.Drawing.Point(0, 264);
            this.layoutViewField_layoutViewColumn12.Name = "layoutViewField_layoutViewColumn12";
            this.layoutViewField_layoutViewColumn12.Size = new System.Drawing.Size(203, 24);
            this.layoutViewField_layoutViewColumn12.TextSize = new System.Drawing.Size(74, 13);
            // 
            // layoutViewColumn13
            // 
            resources.ApplyResources(this.layoutViewColumn13, "layoutViewColumn13");
            this.layoutViewColumn13.FieldName = "Saat";
            this.layoutViewColumn13.LayoutViewField = this.layoutViewField_layoutViewColumn13;
            this.layoutViewColumn13.Name = "layoutViewColumn13";
            // 
            // layoutViewField_layoutViewColumn13
            // 
            this.layoutViewField_layoutViewColumn13.EditorPreferredWidth = 121;
            this.layoutViewField_layoutViewColumn13.Location = new System.Drawing.Point(0, 288);
            this.layoutViewField_layoutViewColumn13.Name = "layoutViewField_layoutViewColumn13";
            this.layoutViewField_layoutViewColumn13.Size = new System.Drawing.Size(203, 24);
            this.layoutViewField_layoutViewColumn13.TextSize = new System.Drawing.Size(74, 13);
            // 
            // layoutViewColumn14
            // 
            resources.ApplyResources(this.layoutViewColumn14, "layoutViewColumn14");
            this.layoutViewColumn14.FieldName = "KayitYapanKullanici";
            this.layoutViewColumn14.LayoutViewField = this.layoutViewField_layoutViewColumn14;
            this.layoutViewColumn14.Name = "layoutViewColumn14";
            // 
            // layoutViewField_layoutViewColumn14
            // 
            this.layoutViewField_layoutViewColumn14.EditorPreferredWidth = 121;
            this.layoutViewField_layoutViewColumn14.Location = new System.Drawing.Point(0, 312);
            this.layoutViewField_layoutViewColumn14.Name = "layoutViewField_layoutViewColumn14";
            this.layoutViewField_layoutViewColumn14.Size = new System.Drawing.Size(203, 24);
            this.layoutViewField_layoutViewColumn14.TextSize = new System.Drawing.Size(74, 13);
            // 
            // layoutViewColumn15
            // 
            resources.ApplyResources(this.layoutViewColumn15, "layoutViewColumn15");
            this.layoutViewColumn15.FieldName = "Silindi";
            this.layoutViewColumn15.LayoutViewField = this.layoutViewField_layoutViewColumn15;
            this.layoutViewColumn15.Name = "layoutViewColumn15";
            this.layoutViewColumn15.OptionsColumn.AllowShowHide = false;
            // 
            // layoutViewField_layoutViewColumn15
            // 
            this.layoutViewField_layoutViewColumn15.EditorPreferredWidth = 121;
            this.layoutViewField_layoutViewColumn15.Location = new System.Drawing.Point(0, 336);
            this.layoutViewField_layoutViewColumn15.Name = "layoutViewField_layoutViewColumn15";
            this.layoutViewField_layoutViewColumn15.Size = new System.Drawing.Size(203, 24);
            this.layoutViewField_layoutViewColumn15.TextSize = new System.Drawing.Size(74, 13);
            // 
            // layoutViewColumn16
            // 
            resources.ApplyResources(this.layoutViewColumn16, "layoutViewColumn16");
            this.layoutViewColumn16.FieldName = "Kdv";
            this.layoutViewColumn16.LayoutViewField = this.layoutViewField_layoutViewColumn16;
            this.layoutViewColumn16.Name = "layoutViewColumn16";
            this.layoutViewColumn16.OptionsColumn.AllowShowHide = false;
            // 
            // layoutViewField_layoutViewColumn16
            // 
            this.layoutViewField_layoutViewColumn16.EditorPreferredWidth = 121;
            this.layoutViewField_layoutViewColumn16.Location = new System.Drawing.Point(0, 360);
            this.layoutViewField_layoutViewColumn16.Name = "layoutViewField_layoutViewColumn16";
            this.layoutViewField_layoutViewColumn16.Size = new System.Drawing.Size(203, 24);
            this.layoutViewField_layoutViewColumn16.TextSize = new System.Drawing.Size(74, 13);
            // 
            // layoutViewColumn17
            // 
            resources.ApplyResources(this.layoutViewColumn17, "layoutViewColumn17");
            this.layoutViewColumn17.FieldName = "OdenenMiktar";
            this.layoutViewColumn17.LayoutViewField = this.layoutViewField_layoutViewColumn17;
            this.layoutViewColumn17.Name = "layoutViewColumn17";
            // 
            // layoutViewField_layoutViewColumn17
            // 
            this.layoutViewField_layoutViewColumn17.EditorPreferredWidth = 121;
            this.layoutViewField_layoutViewColumn17.Location = new System.Drawing.Point(0, 384);
            this.layoutViewField_layoutViewColumn17.Name = "layoutViewField_layoutViewColumn17";
            this.layoutViewField_layoutViewColumn17.Size = new System.Drawing.Size(203, 24);
            this.layoutViewField_layoutViewColumn17.TextSize = new System.Drawing.Size(74, 13);
            // 
            // layoutViewColumn18
            // 
            this.layoutViewColumn18.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumn18.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.layoutViewColumn18, "layoutViewColumn18");
            this.layoutViewColumn18.FieldName = "KalanMiktar";
            this.layoutViewColumn18.LayoutViewField = this.layoutViewField_layoutViewColumn18;
            this.layoutViewColumn18.Name = "layoutViewColumn18";
            // 
            // layoutViewField_layoutViewColumn18
            // 
            this.layoutViewField_layoutViewColumn18.EditorPreferredWidth = 121;
            this.layoutViewField_layoutViewColumn18.Location = new System.Drawing.Point(0, 408);
            this.layoutViewField_layoutViewColumn18.Name = "layoutViewField_layoutViewColumn18";
            this.layoutViewField_layoutViewColumn18.Size = new System.Drawing.Size(203, 24);
            this.layoutViewField_layoutViewColumn18.TextSize = new System.Drawing.Size(74, 13);
            // 
            // layoutViewColumn19
            // 
            resources.ApplyResources(this.layoutViewColumn19, "layoutViewColumn19");
            this.layoutViewColumn19.FieldName = "Terazi";
            this.layoutViewColumn19.LayoutViewField = this.layoutViewField_layoutViewColumn19;
            this.layoutViewColumn19.Name = "layoutViewColumn19";
            this.layoutViewColumn19.OptionsColumn.AllowShowHide = false;
            // 
            // layoutViewField_layoutViewColumn19
            // 
            this.layoutViewField_layoutViewColumn19.EditorPreferredWidth = 121;
            this.layoutViewField_layoutViewColumn19.Location = new System.Drawing.Point(0, 432);
            this.layoutViewField_layoutViewColumn19.Name = "layoutViewField_layoutViewColumn19";
            this.layoutViewField_layoutViewColumn19.Size = new System.Drawing.Size(203, 24);
            this.layoutViewField_layoutViewColumn19.TextSize = new System.Drawing.Size(74, 13);
            // 
            // PanelUst
            // 
            this.PanelUst.Controls.Add(this.btnYemekSepeti);
            this.PanelUst.Controls.Add(this.btnHizliStokKartiAc);
            this.PanelUst.Controls.Add(this.btnEmenu);
            this.PanelUst.Controls.Add(this.btnIstatistik);
            this.PanelUst.Controls.Add(this.btnKilitle);
            this.PanelUst.Controls.Add(this.lblTime);
            this.PanelUst.Controls.Add(this.btnAyarlar);
            this.PanelUst.Controls.Add(this.lblGalbelix);
            this.PanelUst.Controls.Add(this.pictureEdit1);
            this.PanelUst.Controls.Add(this.btn_Kucult);
            this.PanelUst.Controls.Add(this.btnCikis);
            resources.ApplyResources(this.PanelUst, "PanelUst");
            this.PanelUst.Name = "PanelUst";
            // 
            // btnYemekSepeti
            // 
            this.btnYemekSepeti.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnYemekSepeti.Appearance.BackColor")));
            this.btnYemekSepeti.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnYemekSepeti.Appearance.Font")));
            this.btnYemekSepeti.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnYemekSepeti.Appearance.ForeColor")));
            this.btnYemekSepeti.Appearance.Options.UseBackColor = true;
            this.btnYemekSepeti.Appearance.Options.UseFont = true;
            this.btnYemekSepeti.Appearance.Options.UseForeColor = true;
            this.btnYemekSepeti.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnYemekSepeti, "btnYemekSepeti");
            this.btnYemekSepeti.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnYemekSepeti.Name = "btnYemekSepeti";
            this.btnYemekSepeti.Click += new System.EventHandler(this.btnYemekSepeti_Click);
            // 
            // btnHizliStokKartiAc
            // 
            this.btnHizliStokKartiAc.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnHizliStokKartiAc.Appearance.Font")));
            this.btnHizliStokKartiAc.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnHizliStokKartiAc.Appearance.ForeColor")));
            this.btnHizliStokKartiAc.Appearance.Options.UseFont = true;
            this.btnHizliStokKartiAc.Appearance.Options.UseForeColor = true;
            this.btnHizliStokKartiAc.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnHizliStokKartiAc, "btnHizliStokKartiAc");
            this.btnHizliStokKartiAc.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnHizliStokKartiAc.Name = "btnHizliStokKartiAc";
            this.btnHizliStokKartiAc.Click += new System.EventHandler(this.btnHizliStokKartiAc_Click);
            // 
            // btnEmenu
            // 
            this.btnEmenu.BackColor = System.Drawing.Color.Maroon;
            resources.ApplyResources(this.btnEmenu, "btnEmenu");
            this.btnEmenu.ForeColor = System.Drawing.Color.White;
            this.btnEmenu.Name = "btnEmenu";
            this.btnEmenu.UseVisualStyleBackColor = false;
            this.btnEmenu.Click += new System.EventHandler(this.btnEmenu_Click);
            // 
            // btnIstatistik
            // 
            this.btnIstatistik.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnIstatistik.Appearance.BackColor")));
            this.btnIstatistik.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnIstatistik.Appearance.Font")));
            this.btnIstatistik.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnIstatistik.Appearance.ForeColor")));
            this.btnIstatistik.Appearance.Options.UseBackColor = true;
            this.btnIstatistik.Appearance.Options.UseFont = true;
            this.btnIstatistik.Appearance.Options.UseForeColor = true;
            this.btnIstatistik.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnIstatistik, "btnIstatistik");
            this.btnIstatistik.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnIstatistik.Name = "btnIstatistik";
            this.btnIstatistik.Click += new System.EventHandler(this.btnIstatistik_Click);
            // 
            // lblTime
            // 
            resources.ApplyResources(this.lblTime, "lblTime");
            this.lblTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(105)))), ((int)(((byte)(136)))));
            this.lblTime.Name = "lblTime";
            // 
            // btnAyarlar
            // 
            this.btnAyarlar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnAyarlar.Appearance.Font")));
            this.btnAyarlar.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnAyarlar.Appearance.ForeColor")));
            this.btnAyarlar.Appearance.Options.UseFont = true;
            this.btnAyarlar.Appearance.Options.UseForeColor = true;
            this.btnAyarlar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnAyarlar, "btnAyarlar");
            this.btnAyarlar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAyarlar.ImageOptions.Image")));
            this.btnAyarlar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAyarlar.Name = "btnAyarlar";
            this.btnAyarlar.Click += new System.EventHandler(this.btnAyarlar_Click);
            // 
            // lblGalbelix
            // 
            resources.ApplyResources(this.lblGalbelix, "lblGalbelix");
            this.lblGalbelix.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(105)))), ((int)(((byte)(136)))));
            this.lblGalbelix.Name = "lblGalbelix";
            // 
            // pictureEdit1
            // 
            resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
            this.pictureEdit1.EditValue = global::TalteTia.Properties.Resources.logo_2;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEdit1.Properties.Appearance.BackColor")));
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // btn_Kucult
            // 
            this.btn_Kucult.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btn_Kucult.Appearance.BackColor")));
            this.btn_Kucult.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btn_Kucult.Appearance.Font")));
            this.btn_Kucult.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btn_Kucult.Appearance.ForeColor")));
            this.btn_Kucult.Appearance.Options.UseBackColor = true;
            this.btn_Kucult.Appearance.Options.UseFont = true;
            this.btn_Kucult.Appearance.Options.UseForeColor = true;
            this.btn_Kucult.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btn_Kucult, "btn_Kucult");
            this.btn_Kucult.Name = "btn_Kucult";
            this.btn_Kucult.Click += new System.EventHandler(this.btn_Kucult_Click);
            // 
            // btnCikis
            // 
            this.btnCikis.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnCikis.Appearance.BackColor")));
            this.btnCikis.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnCikis.Appearance.Font")));
            this.btnCikis.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnCikis.Appearance.ForeColor")));
            this.btnCikis.Appearance.Options.UseBackColor = true;
            this.btnCikis.Appearance.Options.UseFont = true;
            this.btnCikis.Appearance.Options.UseForeColor = true;
            this.btnCikis.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.btnCikis, "btnCikis");
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // Timer_Saat
            // 
            this.Timer_Saat.Enabled = true;
            this.Timer_Saat.Interval = 1000;
            this.Timer_Saat.Tick += new System.EventHandler(this.Timer_Saat_Tick);
            // 
            // FrmRestaurant
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelSol);
            this.Controls.Add(this.PanelUst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmRestaurant";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRestaurant_FormClosing);
            this.Load += new System.EventHandler(this.FrmRestaurant_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmRestaurant_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.tabRestaurant)).EndInit();
            this.tabRestaurant.ResumeLayout(false);
            this.tabAdisyon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlUrunListesi)).EndInit();
            this.pnlUrunListesi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelDizaynMenuUrun)).EndInit();
            this.panelDizaynMenuUrun.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarkod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRakam.Properties)).EndInit();
            this.pnlPaketKategori.ResumeLayout(false);
            this.tblAdisyonUstIslemler.ResumeLayout(false);
            this.PanelProductList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBakiye.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PnlLeftList)).EndInit();
            this.PnlLeftList.ResumeLayout(false);
            this.TblUrunIslem.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.TblMasaIslem.ResumeLayout(false);
            this.TblMasaIslem.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelKullaniciKilitEkrani)).EndInit();
            this.panelKullaniciKilitEkrani.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtParola.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSol)).EndInit();
            this.panelSol.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelUst)).EndInit();
            this.PanelUst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
