namespace TalteTia
{
    partial class FrmBarcodeSales
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnCikis = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.UrunListResize = new DevExpress.XtraEditors.SplitterControl();
            this.pnlBarcodeSalesList = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.splitterControl3 = new DevExpress.XtraEditors.SplitterControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnHizliCari = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnIade = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnFiyatGor = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnFisYazdir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnFaturaYazdir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSepetListesi = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSepeteEkle = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.numPad1 = new TalteTia.Controller.NumPad();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnNakit = new DevExpress.XtraEditors.SimpleButton();
            this.btnKrediKarti = new DevExpress.XtraEditors.SimpleButton();
            this.btnVeresiye = new DevExpress.XtraEditors.SimpleButton();
            this.btnOdemeAl = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnUrunMiktarDegistir = new DevExpress.XtraEditors.SimpleButton();
            this.btnUrunIndirimYap = new DevExpress.XtraEditors.SimpleButton();
            this.btnUrunFiyatDegistir = new DevExpress.XtraEditors.SimpleButton();
            this.btnUrunIptalEt = new DevExpress.XtraEditors.SimpleButton();
            this.btnUrunIkramEt = new DevExpress.XtraEditors.SimpleButton();
            this.btnUrunSatisIptal = new DevExpress.XtraEditors.SimpleButton();
            this.btnKilitle = new DevExpress.XtraBars.BarButtonItem();
            this.btnSatislar = new DevExpress.XtraBars.BarButtonItem();
            this.btnUrunListesiAyarlar = new DevExpress.XtraBars.BarButtonItem();
            this.btnAyarlar = new DevExpress.XtraBars.BarButtonItem();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtMiktar = new DevExpress.XtraEditors.SpinEdit();
            this.btnYazdirAyarlar = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokRehber = new DevExpress.XtraEditors.SimpleButton();
            this.btnKisayol = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barListItem2 = new DevExpress.XtraBars.BarListItem();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.barToolbarsListItem1 = new DevExpress.XtraBars.BarToolbarsListItem();
            this.barToolbarsListItem2 = new DevExpress.XtraBars.BarToolbarsListItem();
            this.barToolbarsListItem3 = new DevExpress.XtraBars.BarToolbarsListItem();
            this.lblKullanici = new DevExpress.XtraBars.BarStaticItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkfisyazdir = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnAltaAl = new DevExpress.XtraBars.BarLargeButtonItem();
            this.txtFaturayaAktar = new System.Windows.Forms.CheckBox();
            this.btnAramaListesi = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.lbCariBakiyesi = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCariSecimi = new DevExpress.XtraEditors.ButtonEdit();
            this.txtBarkod = new DevExpress.XtraEditors.TextEdit();
            this.tlSatislar = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.tileViewColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn4 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.gvSatislar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabBakiye = new DevExpress.XtraTab.XtraTabPage();
            this.txtOdenenToplam = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtIndirim = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtIkramToplam = new DevExpress.XtraEditors.TextEdit();
            this.lblBakiye = new DevExpress.XtraEditors.TextEdit();
            this.tabDetayliBakiye = new DevExpress.XtraTab.XtraTabPage();
            this.tileViewColumn7 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.rpsStokIsim = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rpsFiyat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tileViewColumn5 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn6 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn8 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn9 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn10 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn11 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.rpsMiktar = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grUrunler = new DevExpress.XtraGrid.GridControl();
            this.tlUrunler = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.tileViewColumn12 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn13 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.rpsPicture = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.tileViewColumn14 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn15 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.btnGridAyar = new DevExpress.XtraEditors.SimpleButton();
            this.btnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.brnFisYazdirAyarlar = new DevExpress.XtraBars.BarButtonItem();
            this.tileViewColumn16 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rpsKdv = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colIskonto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtBorcAlacak = new DevExpress.XtraEditors.TextEdit();
            this.colBirim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsOlcuBirimi = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtKalemToplamMiktar = new DevExpress.XtraEditors.TextEdit();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnStokEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnCariEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnEslesmeBaslat = new DevExpress.XtraEditors.SimpleButton();
            this.btnCariLimit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCariOkut = new DevExpress.XtraEditors.SimpleButton();
            this.btnCariTahsilat = new DevExpress.XtraEditors.SimpleButton();
            this.btnFiyatSecimi = new DevExpress.XtraEditors.SimpleButton();
            this.btnDara = new DevExpress.XtraEditors.SimpleButton();
            this.btnIndirimTutar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSonFaturaGeriAl = new DevExpress.XtraEditors.SimpleButton();
            this.btnFisIptal = new DevExpress.XtraBars.BarButtonItem();
            this.btnOdemeTamamla = new DevExpress.XtraBars.BarButtonItem();
            this.btnMJOdemeAl = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnParaCekmecesiAc = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSanalKlavye = new DevExpress.XtraBars.BarButtonItem();
            this.txtAraToplam = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnTasarimKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnTasarimSifirla = new DevExpress.XtraBars.BarButtonItem();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1, this.bar3 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.btnCikis, this.barButtonItem1, this.barLargeButtonItem2, this.barSubItem1, this.btnHizliCari, this.btnIade, this.btnFiyatGor, this.btnFisYazdir, this.btnFaturaYazdir, this.btnSepetListesi, this.btnSepeteEkle, this.barStaticItem1, this.barHeaderItem1, this.barStaticItem2, this.btnKilitle, this.btnSatislar, this.btnUrunListesiAyarlar, this.btnAyarlar, this.barStaticItem3, this.btnYazdirAyarlar, this.btnKisayol, this.barListItem2, this.barListItem1, this.barToolbarsListItem1, this.barToolbarsListItem2, this.barToolbarsListItem3, this.lblKullanici, this.btnAltaAl, this.btnAramaListesi, this.brnFisYazdirAyarlar, this.barLargeButtonItem1, this.btnFisIptal, this.btnOdemeTamamla, this.btnMJOdemeAl, this.barLargeButtonItem3, this.btnParaCekmecesiAc, this.btnSanalKlavye, this.btnTasarimKaydet, this.btnTasarimSifirla });
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.StatusBar = this.bar3;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemTextEdit1 });
            // 
            // bar1
            // 
            this.bar1.BarName = "Ana Menü";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.btnCikis), new DevExpress.XtraBars.LinkPersistInfo(this.btnSatislar), new DevExpress.XtraBars.LinkPersistInfo(this.btnFisIptal), new DevExpress.XtraBars.LinkPersistInfo(this.btnOdemeTamamla), new DevExpress.XtraBars.LinkPersistInfo(this.btnMJOdemeAl), new DevExpress.XtraBars.LinkPersistInfo(this.btnIade), new DevExpress.XtraBars.LinkPersistInfo(this.btnFiyatGor), new DevExpress.XtraBars.LinkPersistInfo(this.btnHizliCari), new DevExpress.XtraBars.LinkPersistInfo(this.btnParaCekmecesiAc), new DevExpress.XtraBars.LinkPersistInfo(this.btnAramaListesi), new DevExpress.XtraBars.LinkPersistInfo(this.btnSanalKlavye), new DevExpress.XtraBars.LinkPersistInfo(this.btnAltaAl), new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1) });
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Ana Menü";
            // 
            // bar3
            // 
            this.bar3.BarName = "Durum";
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.lblKullanici), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2), new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3) });
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Durum";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Ayarlar";
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.btnAyarlar), new DevExpress.XtraBars.LinkPersistInfo(this.btnUrunListesiAyarlar), new DevExpress.XtraBars.LinkPersistInfo(this.btnYazdirAyarlar), new DevExpress.XtraBars.LinkPersistInfo(this.brnFisYazdirAyarlar), new DevExpress.XtraBars.LinkPersistInfo(this.btnTasarimKaydet), new DevExpress.XtraBars.LinkPersistInfo(this.btnTasarimSifirla), new DevExpress.XtraBars.LinkPersistInfo(this.btnKilitle) });
            // 
            // btnCikis
            // 
            this.btnCikis.Caption = "Çıkış";
            this.btnCikis.Id = 0;
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCikis_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barLargeButtonItem2
            // 
            this.barLargeButtonItem2.Id = 2;
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Id = 3;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // btnHizliCari
            // 
            this.btnHizliCari.Caption = "Hızlı Cari";
            this.btnHizliCari.Id = 4;
            this.btnHizliCari.Name = "btnHizliCari";
            // 
            // btnIade
            // 
            this.btnIade.Caption = "İade";
            this.btnIade.Id = 5;
            this.btnIade.Name = "btnIade";
            this.btnIade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnIade_ItemClick);
            // 
            // btnFiyatGor
            // 
            this.btnFiyatGor.Caption = "Fiyat Gör";
            this.btnFiyatGor.Id = 6;
            this.btnFiyatGor.Name = "btnFiyatGor";
            this.btnFiyatGor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFiyatGor_ItemClick);
            // 
            // btnFisYazdir
            // 
            this.btnFisYazdir.Caption = "Fiş Yazdır";
            this.btnFisYazdir.Id = 7;
            this.btnFisYazdir.Name = "btnFisYazdir";
            // 
            // btnFaturaYazdir
            // 
            this.btnFaturaYazdir.Caption = "Fatura Yazdır";
            this.btnFaturaYazdir.Id = 8;
            this.btnFaturaYazdir.Name = "btnFaturaYazdir";
            // 
            // btnSepetListesi
            // 
            this.btnSepetListesi.Caption = "Sepet Listesi";
            this.btnSepetListesi.Id = 9;
            this.btnSepetListesi.Name = "btnSepetListesi";
            // 
            // btnSepeteEkle
            // 
            this.btnSepeteEkle.Caption = "Sepete Ekle";
            this.btnSepeteEkle.Id = 10;
            this.btnSepeteEkle.Name = "btnSepeteEkle";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 11;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "Hızlı Satış";
            this.barHeaderItem1.Id = 12;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Id = 13;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // btnKilitle
            // 
            this.btnKilitle.Caption = "Kilitle";
            this.btnKilitle.Id = 14;
            this.btnKilitle.Name = "btnKilitle";
            // 
            // btnSatislar
            // 
            this.btnSatislar.Caption = "Satışlar";
            this.btnSatislar.Id = 15;
            this.btnSatislar.Name = "btnSatislar";
            this.btnSatislar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSatislar_ItemClick);
            // 
            // btnUrunListesiAyarlar
            // 
            this.btnUrunListesiAyarlar.Caption = "Ürün Listesi Ayarları";
            this.btnUrunListesiAyarlar.Id = 16;
            this.btnUrunListesiAyarlar.Name = "btnUrunListesiAyarlar";
            this.btnUrunListesiAyarlar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUrunListesiAyarlar_ItemClick);
            // 
            // btnAyarlar
            // 
            this.btnAyarlar.Caption = "Hızlı Satış Ayarları";
            this.btnAyarlar.Id = 17;
            this.btnAyarlar.Name = "btnAyarlar";
            this.btnAyarlar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAyarlar_ItemClick);
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Id = 18;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // btnYazdirAyarlar
            // 
            this.btnYazdirAyarlar.Caption = "Yazdırma Ayarları";
            this.btnYazdirAyarlar.Id = 19;
            this.btnYazdirAyarlar.Name = "btnYazdirAyarlar";
            // 
            // btnKisayol
            // 
            this.btnKisayol.Caption = "Kısayollar";
            this.btnKisayol.Id = 20;
            this.btnKisayol.Name = "btnKisayol";
            // 
            // barListItem2
            // 
            this.barListItem2.Id = 21;
            this.barListItem2.Name = "barListItem2";
            // 
            // barListItem1
            // 
            this.barListItem1.Id = 22;
            this.barListItem1.Name = "barListItem1";
            // 
            // barToolbarsListItem1
            // 
            this.barToolbarsListItem1.Id = 23;
            this.barToolbarsListItem1.Name = "barToolbarsListItem1";
            // 
            // barToolbarsListItem2
            // 
            this.barToolbarsListItem2.Id = 24;
            this.barToolbarsListItem2.Name = "barToolbarsListItem2";
            // 
            // barToolbarsListItem3
            // 
            this.barToolbarsListItem3.Id = 25;
            this.barToolbarsListItem3.Name = "barToolbarsListItem3";
            // 
            // lblKullanici
            // 
            this.lblKullanici.Caption = "Kullanıcı";
            this.lblKullanici.Id = 26;
            this.lblKullanici.Name = "lblKullanici";
            // 
            // btnAltaAl
            // 
            this.btnAltaAl.Caption = "Alta Al";
            this.btnAltaAl.Id = 27;
            this.btnAltaAl.Name = "btnAltaAl";
            this.btnAltaAl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAltaAl_ItemClick);
            // 
            // btnAramaListesi
            // 
            this.btnAramaListesi.Caption = "Arama Listesi";
            this.btnAramaListesi.Id = 28;
            this.btnAramaListesi.Name = "btnAramaListesi";
            this.btnAramaListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAramaListesi_ItemClick);
            // 
            // brnFisYazdirAyarlar
            // 
            this.brnFisYazdirAyarlar.Caption = "Fiş Dizayn Ayarları";
            this.brnFisYazdirAyarlar.Id = 29;
            this.brnFisYazdirAyarlar.Name = "brnFisYazdirAyarlar";
            this.brnFisYazdirAyarlar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brnFisYazdirAyarlar_ItemClick);
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Id = 30;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // btnFisIptal
            // 
            this.btnFisIptal.Caption = "Fiş İptal";
            this.btnFisIptal.Id = 31;
            this.btnFisIptal.Name = "btnFisIptal";
            this.btnFisIptal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFisIptal_ItemClick);
            // 
            // btnOdemeTamamla
            // 
            this.btnOdemeTamamla.Caption = "Ödeme Tamamla";
            this.btnOdemeTamamla.Id = 32;
            this.btnOdemeTamamla.Name = "btnOdemeTamamla";
            this.btnOdemeTamamla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOdemeTamamla_ItemClick);
            // 
            // btnMJOdemeAl
            // 
            this.btnMJOdemeAl.Caption = "MJ Ödeme Al (F11)";
            this.btnMJOdemeAl.Id = 33;
            this.btnMJOdemeAl.Name = "btnMJOdemeAl";
            this.btnMJOdemeAl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMJOdemeAl_ItemClick);
            // 
            // barLargeButtonItem3
            // 
            this.barLargeButtonItem3.Id = 34;
            this.barLargeButtonItem3.Name = "barLargeButtonItem3";
            // 
            // btnParaCekmecesiAc
            // 
            this.btnParaCekmecesiAc.Caption = "Para Çekmecesi (F12)";
            this.btnParaCekmecesiAc.Id = 35;
            this.btnParaCekmecesiAc.Name = "btnParaCekmecesiAc";
            this.btnParaCekmecesiAc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnParaCekmecesiAc_ItemClick);
            // 
            // btnSanalKlavye
            // 
            this.btnSanalKlavye.Caption = "Sanal Klavye";
            this.btnSanalKlavye.Id = 36;
            this.btnSanalKlavye.Name = "btnSanalKlavye";
            this.btnSanalKlavye.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSanalKlavye_ItemClick);
            // 
            // btnTasarimKaydet
            // 
            this.btnTasarimKaydet.Caption = "Tasarımı Kaydet";
            this.btnTasarimKaydet.Id = 37;
            this.btnTasarimKaydet.Name = "btnTasarimKaydet";
            this.btnTasarimKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTasarimKaydet_ItemClick);
            // 
            // btnTasarimSifirla
            // 
            this.btnTasarimSifirla.Caption = "Tasarımı Sıfırla";
            this.btnTasarimSifirla.Id = 38;
            this.btnTasarimSifirla.Name = "btnTasarimSifirla";
            this.btnTasarimSifirla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTasarimSifirla_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl4);
            this.panelControl1.Controls.Add(this.UrunListResize);
            this.panelControl1.Controls.Add(this.pnlBarcodeSalesList);
            this.panelControl1.Controls.Add(this.splitterControl3);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            // 
            // pnlBarcodeSalesList
            // 
            this.pnlBarcodeSalesList.Controls.Add(this.grSatisList);
            this.pnlBarcodeSalesList.Controls.Add(this.txtBarkod);
            this.pnlBarcodeSalesList.Controls.Add(this.panelControl5);
            this.pnlBarcodeSalesList.Controls.Add(this.panelControl6);
            this.pnlBarcodeSalesList.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBarcodeSalesList.Name = "pnlBarcodeSalesList";
            this.pnlBarcodeSalesList.Size = new System.Drawing.Size(404, 600);
            // 
            // UrunListResize
            // 
            this.UrunListResize.Dock = System.Windows.Forms.DockStyle.Left;
            this.UrunListResize.Name = "UrunListResize";
            this.UrunListResize.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.UrunListResize_SplitterMoved);
            // 
            // splitterControl3
            // 
            this.splitterControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterControl3.Name = "splitterControl3";
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Visible = false;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.txtCariSecimi);
            this.panelControl5.Controls.Add(this.label2);
            this.panelControl5.Controls.Add(this.lbCariBakiyesi);
            this.panelControl5.Controls.Add(this.txtBorcAlacak);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(404, 64);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(5, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 20);
            this.label2.Text = "Cari :";
            // 
            // txtCariSecimi
            // 
            this.txtCariSecimi.Location = new System.Drawing.Point(50, 5);
            this.txtCariSecimi.Name = "txtCariSecimi";
            this.txtCariSecimi.Size = new System.Drawing.Size(345, 24);
            this.txtCariSecimi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.txtCariSecimi.Properties.ReadOnly = true;
            this.txtCariSecimi.Tag = 0;
            this.txtCariSecimi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCariSecimi_ButtonClick);
            // 
            // lbCariBakiyesi
            // 
            this.lbCariBakiyesi.Location = new System.Drawing.Point(50, 34);
            this.lbCariBakiyesi.Name = "lbCariBakiyesi";
            this.lbCariBakiyesi.Properties.ReadOnly = true;
            this.lbCariBakiyesi.Size = new System.Drawing.Size(200, 24);
            // 
            // txtBorcAlacak
            // 
            this.txtBorcAlacak.Location = new System.Drawing.Point(255, 34);
            this.txtBorcAlacak.Name = "txtBorcAlacak";
            this.txtBorcAlacak.Properties.ReadOnly = true;
            this.txtBorcAlacak.Size = new System.Drawing.Size(140, 24);
            // 
            // txtBarkod
            // 
            this.txtBarkod.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.txtBarkod.Properties.Appearance.Options.UseFont = true;
            this.txtBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarkod_KeyPress);
            // 
            // grSatisList
            // 
            this.grSatisList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grSatisList.MainView = this.tlSatislar;
            this.grSatisList.MenuManager = this.barManager1;
            this.grSatisList.Name = "grSatisList";
            this.grSatisList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.rpsStokIsim, this.rpsFiyat, this.rpsMiktar, this.repositoryItemTextEdit2, this.rpsKdv, this.rpsOlcuBirimi });
            this.grSatisList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.tlSatislar, this.gvSatislar });
            // 
            // tlSatislar
            // 
            this.tlSatislar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.tileViewColumn1, this.tileViewColumn2, this.tileViewColumn3, this.tileViewColumn4, this.tileViewColumn5, this.tileViewColumn6, this.tileViewColumn7, this.tileViewColumn8, this.tileViewColumn9, this.tileViewColumn10, this.tileViewColumn11, this.tileViewColumn16 });
            this.tlSatislar.GridControl = this.grSatisList;
            this.tlSatislar.Name = "tlSatislar";
            this.tlSatislar.OptionsTiles.ItemSize = new System.Drawing.Size(399, 75);
            this.tlSatislar.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.tileView1_CustomColumnDisplayText);
            this.tlSatislar.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.tileView1_ItemCustomize);
            this.tlSatislar.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tlSatislar_ItemClick);
            // 
            // tileViewColumn1
            // 
            this.tileViewColumn1.Caption = "StokIsim";
            this.tileViewColumn1.FieldName = "StokIsim";
            this.tileViewColumn1.Name = "tileViewColumn1";
            this.tileViewColumn1.Visible = true;
            this.tileViewColumn1.VisibleIndex = 0;
            // 
            // tileViewColumn2
            // 
            this.tileViewColumn2.Caption = "Miktar";
            this.tileViewColumn2.FieldName = "Miktar";
            this.tileViewColumn2.Name = "tileViewColumn2";
            this.tileViewColumn2.Visible = true;
            this.tileViewColumn2.VisibleIndex = 1;
            // 
            // tileViewColumn3
            // 
            this.tileViewColumn3.Caption = "Fiyat";
            this.tileViewColumn3.FieldName = "Fiyat";
            this.tileViewColumn3.Name = "tileViewColumn3";
            this.tileViewColumn3.Visible = true;
            this.tileViewColumn3.VisibleIndex = 2;
            // 
            // tileViewColumn4
            // 
            this.tileViewColumn4.Caption = "Tutar";
            this.tileViewColumn4.FieldName = "Tutar";
            this.tileViewColumn4.Name = "tileViewColumn4";
            this.tileViewColumn4.Visible = true;
            this.tileViewColumn4.VisibleIndex = 3;
            // 
            // tileViewColumn5
            // 
            this.tileViewColumn5.Caption = "Birim";
            this.tileViewColumn5.FieldName = "Birim";
            this.tileViewColumn5.Name = "tileViewColumn5";
            this.tileViewColumn5.Visible = true;
            this.tileViewColumn5.VisibleIndex = 4;
            // 
            // tileViewColumn6
            // 
            this.tileViewColumn6.Caption = "Iskonto1";
            this.tileViewColumn6.FieldName = "Iskonto1";
            this.tileViewColumn6.Name = "tileViewColumn6";
            this.tileViewColumn6.Visible = true;
            this.tileViewColumn6.VisibleIndex = 5;
            // 
            // tileViewColumn7
            // 
            this.tileViewColumn7.Caption = "Iptal";
            this.tileViewColumn7.FieldName = "Iptal";
            this.tileViewColumn7.Name = "tileViewColumn7";
            this.tileViewColumn7.Visible = false;
            // 
            // tileViewColumn8
            // 
            this.tileViewColumn8.Caption = "ID";
            this.tileViewColumn8.FieldName = "ID";
            this.tileViewColumn8.Name = "tileViewColumn8";
            this.tileViewColumn8.Visible = false;
            // 
            // tileViewColumn9
            // 
            this.tileViewColumn9.Caption = "OdenenMiktar";
            this.tileViewColumn9.FieldName = "OdenenMiktar";
            this.tileViewColumn9.Name = "tileViewColumn9";
            this.tileViewColumn9.Visible = true;
            this.tileViewColumn9.VisibleIndex = 8;
            // 
            // tileViewColumn10
            // 
            this.tileViewColumn10.Caption = "Aciklama";
            this.tileViewColumn10.FieldName = "Aciklama";
            this.tileViewColumn10.Name = "tileViewColumn10";
            this.tileViewColumn10.Visible = true;
            this.tileViewColumn10.VisibleIndex = 9;
            // 
            // tileViewColumn11
            // 
            this.tileViewColumn11.Caption = "Kdv";
            this.tileViewColumn11.FieldName = "Kdv";
            this.tileViewColumn11.Name = "tileViewColumn11";
            this.tileViewColumn11.Visible = false;
            // 
            // tileViewColumn16
            // 
            this.tileViewColumn16.Caption = "StokKod";
            this.tileViewColumn16.FieldName = "StokKod";
            this.tileViewColumn16.Name = "tileViewColumn16";
            this.tileViewColumn16.Visible = false;
            // 
            // gvSatislar
            // 
            this.gvSatislar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.colMiktar, this.colBirim, this.colFiyat, this.colIskonto1, this.gridColumn6, this.gridColumn7, this.gridColumn8 });
            this.gvSatislar.GridControl = this.grSatisList;
            this.gvSatislar.Name = "gvSatislar";
            this.gvSatislar.OptionsView.ShowGroupPanel = false;
            this.gvSatislar.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvSatislar_RowStyle);
            this.gvSatislar.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GvSatislar_FocusedRowChanged);
            this.gvSatislar.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvSatislar_CellValueChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Stok Kodu";
            this.gridColumn1.FieldName = "StokKod";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Stok İsmi";
            this.gridColumn2.FieldName = "StokIsim";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.ColumnEdit = this.rpsStokIsim;
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Barkod";
            this.gridColumn3.FieldName = "Barkod";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // colMiktar
            // 
            this.colMiktar.Caption = "Miktar";
            this.colMiktar.FieldName = "Miktar";
            this.colMiktar.Name = "colMiktar";
            this.colMiktar.ColumnEdit = this.rpsMiktar;
            this.colMiktar.Visible = true;
            this.colMiktar.VisibleIndex = 3;
            // 
            // colBirim
            // 
            this.colBirim.Caption = "Birim";
            this.colBirim.FieldName = "Birim";
            this.colBirim.Name = "colBirim";
            this.colBirim.ColumnEdit = this.rpsOlcuBirimi;
            this.colBirim.Visible = true;
            this.colBirim.VisibleIndex = 4;
            // 
            // colFiyat
            // 
            this.colFiyat.Caption = "Fiyat";
            this.colFiyat.FieldName = "Fiyat";
            this.colFiyat.Name = "colFiyat";
            this.colFiyat.ColumnEdit = this.rpsFiyat;
            this.colFiyat.Visible = true;
            this.colFiyat.VisibleIndex = 5;
            // 
            // colIskonto1
            // 
            this.colIskonto1.Caption = "İskonto";
            this.colIskonto1.FieldName = "Iskonto1";
            this.colIskonto1.Name = "colIskonto1";
            this.colIskonto1.Visible = true;
            this.colIskonto1.VisibleIndex = 6;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Kdv";
            this.gridColumn6.FieldName = "Kdv";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.ColumnEdit = this.rpsKdv;
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 7;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Tutar";
            this.gridColumn7.FieldName = "Tutar";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 8;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Açıklama";
            this.gridColumn8.FieldName = "Aciklama";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 9;
            // 
            // rpsStokIsim
            // 
            this.rpsStokIsim.Name = "rpsStokIsim";
            // 
            // rpsFiyat
            // 
            this.rpsFiyat.Name = "rpsFiyat";
            // 
            // rpsMiktar
            // 
            this.rpsMiktar.Name = "rpsMiktar";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // rpsKdv
            // 
            this.rpsKdv.Name = "rpsKdv";
            // 
            // rpsOlcuBirimi
            // 
            this.rpsOlcuBirimi.Name = "rpsOlcuBirimi";
            // 
            // rpsPicture
            // 
            this.rpsPicture.Name = "rpsPicture";
            this.rpsKdv.Items.AddRange(new object[] { "0", "1", "8", "10", "18", "20" });
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.xtraTabControl1);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(404, 150);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabBakiye;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tabBakiye, this.tabDetayliBakiye });
            // 
            // tabBakiye
            // 
            this.tabBakiye.Controls.Add(this.lblBakiye);
            this.tabBakiye.Name = "tabBakiye";
            this.tabBakiye.Text = "Bakiye";
            // 
            // lblBakiye
            // 
            this.lblBakiye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBakiye.EditValue = "0";
            this.lblBakiye.Name = "lblBakiye";
            this.lblBakiye.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold);
            this.lblBakiye.Properties.Appearance.Options.UseFont = true;
            this.lblBakiye.Properties.ReadOnly = true;
            // 
            // tabDetayliBakiye
            // 
            this.tabDetayliBakiye.Controls.Add(this.labelControl3);
            this.tabDetayliBakiye.Controls.Add(this.txtAraToplam);
            this.tabDetayliBakiye.Controls.Add(this.labelControl2);
            this.tabDetayliBakiye.Controls.Add(this.txtIndirim);
            this.tabDetayliBakiye.Controls.Add(this.labelControl5);
            this.tabDetayliBakiye.Controls.Add(this.txtIkramToplam);
            this.tabDetayliBakiye.Controls.Add(this.labelControl9);
            this.tabDetayliBakiye.Controls.Add(this.txtOdenenToplam);
            this.tabDetayliBakiye.Controls.Add(this.labelControl1);
            this.tabDetayliBakiye.Controls.Add(this.txtKalemToplamMiktar);
            this.tabDetayliBakiye.Name = "tabDetayliBakiye";
            this.tabDetayliBakiye.Text = "Detaylı Bakiye";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Ara Toplam";
            // 
            // txtAraToplam
            // 
            this.txtAraToplam.EditValue = "0";
            this.txtAraToplam.Location = new System.Drawing.Point(110, 2);
            this.txtAraToplam.Name = "txtAraToplam";
            this.txtAraToplam.Properties.ReadOnly = true;
            this.txtAraToplam.Size = new System.Drawing.Size(280, 22);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "İndirim";
            // 
            // txtIndirim
            // 
            this.txtIndirim.EditValue = "0";
            this.txtIndirim.Location = new System.Drawing.Point(110, 26);
            this.txtIndirim.Name = "txtIndirim";
            this.txtIndirim.Properties.ReadOnly = true;
            this.txtIndirim.Size = new System.Drawing.Size(280, 22);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(5, 53);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "İkram";
            // 
            // txtIkramToplam
            // 
            this.txtIkramToplam.EditValue = "0";
            this.txtIkramToplam.Location = new System.Drawing.Point(110, 50);
            this.txtIkramToplam.Name = "txtIkramToplam";
            this.txtIkramToplam.Properties.ReadOnly = true;
            this.txtIkramToplam.Size = new System.Drawing.Size(280, 22);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(5, 77);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "Ödenen";
            // 
            // txtOdenenToplam
            // 
            this.txtOdenenToplam.EditValue = "0";
            this.txtOdenenToplam.Location = new System.Drawing.Point(110, 74);
            this.txtOdenenToplam.Name = "txtOdenenToplam";
            this.txtOdenenToplam.Properties.ReadOnly = true;
            this.txtOdenenToplam.Size = new System.Drawing.Size(280, 22);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 101);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Miktar";
            // 
            // txtKalemToplamMiktar
            // 
            this.txtKalemToplamMiktar.EditValue = "0";
            this.txtKalemToplamMiktar.Location = new System.Drawing.Point(110, 98);
            this.txtKalemToplamMiktar.Name = "txtKalemToplamMiktar";
            this.txtKalemToplamMiktar.Properties.ReadOnly = true;
            this.txtKalemToplamMiktar.Size = new System.Drawing.Size(280, 22);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.grUrunler);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Name = "panelControl4";
            // 
            // grUrunler
            // 
            this.grUrunler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grUrunler.MainView = this.tlUrunler;
            this.grUrunler.Name = "grUrunler";
            this.grUrunler.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.rpsPicture });
            this.grUrunler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.tlUrunler });
            // 
            // tlUrunler
            // 
            this.tlUrunler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.tileViewColumn12, this.tileViewColumn13, this.tileViewColumn14, this.tileViewColumn15 });
            this.tlUrunler.GridControl = this.grUrunler;
            this.tlUrunler.Name = "tlUrunler";
            this.tlUrunler.OptionsTiles.ItemSize = new System.Drawing.Size(150, 100);
            this.tlUrunler.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.tlUrunler_CustomColumnDisplayText);
            this.tlUrunler.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tlUrunler_ItemClick);
            this.tlUrunler.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.tlUrunler_ItemCustomize);
            // 
            // tileViewColumn12
            // 
            this.tileViewColumn12.FieldName = "UrunID";
            this.tileViewColumn12.Name = "tileViewColumn12";
            this.tileViewColumn12.Visible = false;
            // 
            // tileViewColumn13
            // 
            this.tileViewColumn13.FieldName = "StokIsim";
            this.tileViewColumn13.Name = "tileViewColumn13";
            this.tileViewColumn13.Visible = true;
            this.tileViewColumn13.VisibleIndex = 1;
            // 
            // tileViewColumn14
            // 
            this.tileViewColumn14.FieldName = "Resim";
            this.tileViewColumn14.Name = "tileViewColumn14";
            this.tileViewColumn14.ColumnEdit = this.rpsPicture;
            this.tileViewColumn14.Visible = true;
            this.tileViewColumn14.VisibleIndex = 2;
            // 
            // tileViewColumn15
            // 
            this.tileViewColumn15.FieldName = "Fiyat";
            this.tileViewColumn15.Name = "tileViewColumn15";
            this.tileViewColumn15.Visible = true;
            this.tileViewColumn15.VisibleIndex = 3;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.flowLayoutPanel1);
            this.panelControl3.Controls.Add(this.panel1);
            this.panelControl3.Controls.Add(this.tableLayoutPanel1);
            this.panelControl3.Controls.Add(this.numPad1);
            this.panelControl3.Controls.Add(this.txtMiktar);
            this.panelControl3.Controls.Add(this.tableLayoutPanel2);
            this.panelControl3.Controls.Add(this.panelControl2);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(360, 600);
            // 
            // panelControl2
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(360, 4);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel2.Controls.Add(this.btnUrunMiktarDegistir, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnUrunIndirimYap, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnUrunFiyatDegistir, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnUrunIptalEt, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnUrunIkramEt, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnUrunSatisIptal, 2, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(360, 100);
            // 
            // btnUrunMiktarDegistir
            // 
            this.btnUrunMiktarDegistir.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnUrunMiktarDegistir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUrunMiktarDegistir.Name = "btnUrunMiktarDegistir";
            this.btnUrunMiktarDegistir.Text = "Miktar Değiştir";
            this.btnUrunMiktarDegistir.Click += new System.EventHandler(this.IslemButtonClick);
            // 
            // btnUrunIndirimYap
            // 
            this.btnUrunIndirimYap.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnUrunIndirimYap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUrunIndirimYap.Name = "btnUrunIndirimYap";
            this.btnUrunIndirimYap.Text = "İndirim Yap";
            this.btnUrunIndirimYap.Click += new System.EventHandler(this.IslemButtonClick);
            // 
            // btnUrunFiyatDegistir
            // 
            this.btnUrunFiyatDegistir.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnUrunFiyatDegistir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUrunFiyatDegistir.Name = "btnUrunFiyatDegistir";
            this.btnUrunFiyatDegistir.Text = "Fiyat Değiştir";
            this.btnUrunFiyatDegistir.Click += new System.EventHandler(this.IslemButtonClick);
            // 
            // btnUrunIptalEt
            // 
            this.btnUrunIptalEt.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnUrunIptalEt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUrunIptalEt.Name = "btnUrunIptalEt";
            this.btnUrunIptalEt.Text = "Ürün İptal";
            this.btnUrunIptalEt.Click += new System.EventHandler(this.IslemButtonClick);
            // 
            // btnUrunIkramEt
            // 
            this.btnUrunIkramEt.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnUrunIkramEt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUrunIkramEt.Name = "btnUrunIkramEt";
            this.btnUrunIkramEt.Text = "İkram Et";
            this.btnUrunIkramEt.Click += new System.EventHandler(this.IslemButtonClick);
            // 
            // btnUrunSatisIptal
            // 
            this.btnUrunSatisIptal.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnUrunSatisIptal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUrunSatisIptal.Name = "btnUrunSatisIptal";
            this.btnUrunSatisIptal.Text = "Satış İptal (Esc)";
            this.btnUrunSatisIptal.Click += new System.EventHandler(this.IslemButtonClick);
            // 
            // txtMiktar
            // 
            this.txtMiktar.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtMiktar.EditValue = "0";
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.txtMiktar.Properties.Appearance.Options.UseFont = true;
            this.txtMiktar.TextChanged += new System.EventHandler(this.txtMiktar_TextChanged);
            this.txtMiktar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMiktar_KeyUp);
            // 
            // numPad1
            // 
            this.numPad1.Dock = System.Windows.Forms.DockStyle.Top;
            this.numPad1.Hedef = this.txtMiktar;
            this.numPad1.Name = "numPad1";
            this.numPad1.Size = new System.Drawing.Size(360, 220);
            this.numPad1.Tamam += new System.EventHandler(this.numPad1_Tamam);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btnNakit, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnKrediKarti, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnVeresiye, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnOdemeAl, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(360, 120);
            // 
            // btnNakit
            // 
            this.btnNakit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnNakit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNakit.Name = "btnNakit";
            this.btnNakit.Text = "Nakit (F1)";
            this.btnNakit.Click += new System.EventHandler(this.BtnNakit_Click);
            // 
            // btnKrediKarti
            // 
            this.btnKrediKarti.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnKrediKarti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnKrediKarti.Name = "btnKrediKarti";
            this.btnKrediKarti.Text = "Kredi Kartı (F3)";
            this.btnKrediKarti.Click += new System.EventHandler(this.BtnKrediKarti_Click);
            // 
            // btnVeresiye
            // 
            this.btnVeresiye.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnVeresiye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnVeresiye.Name = "btnVeresiye";
            this.btnVeresiye.Text = "Veresiye (F2)";
            this.btnVeresiye.Click += new System.EventHandler(this.BtnVeresiye_Click);
            // 
            // btnOdemeAl
            // 
            this.btnOdemeAl.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnOdemeAl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOdemeAl.Name = "btnOdemeAl";
            this.btnOdemeAl.Text = "Ödeme Al (Alt+O)";
            this.btnOdemeAl.Click += new System.EventHandler(this.BtnOdemeAl_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnStokRehber);
            this.flowLayoutPanel1.Controls.Add(this.btnStokEkle);
            this.flowLayoutPanel1.Controls.Add(this.btnCariEkle);
            this.flowLayoutPanel1.Controls.Add(this.btnCariTahsilat);
            this.flowLayoutPanel1.Controls.Add(this.btnIndirimTutar);
            this.flowLayoutPanel1.Controls.Add(this.btnSonFaturaGeriAl);
            this.flowLayoutPanel1.Controls.Add(this.btnEslesmeBaslat);
            this.flowLayoutPanel1.Controls.Add(this.btnGridAyar);
            this.flowLayoutPanel1.Controls.Add(this.btnYazdir);
            this.flowLayoutPanel1.Controls.Add(this.btnCariLimit);
            this.flowLayoutPanel1.Controls.Add(this.btnCariOkut);
            this.flowLayoutPanel1.Controls.Add(this.btnFiyatSecimi);
            this.flowLayoutPanel1.Controls.Add(this.btnDara);
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // btnStokRehber
            // 
            this.btnStokRehber.Name = "btnStokRehber";
            this.btnStokRehber.Size = new System.Drawing.Size(110, 45);
            this.btnStokRehber.Text = "Stok Rehber (F6)";
            this.btnStokRehber.Click += new System.EventHandler(this.BtnStokRehber_Click);
            // 
            // btnStokEkle
            // 
            this.btnStokEkle.Name = "btnStokEkle";
            this.btnStokEkle.Size = new System.Drawing.Size(110, 45);
            this.btnStokEkle.Text = "Stok Ekle (F9)";
            this.btnStokEkle.Click += new System.EventHandler(this.btnStokEkle_Click);
            // 
            // btnCariEkle
            // 
            this.btnCariEkle.Name = "btnCariEkle";
            this.btnCariEkle.Size = new System.Drawing.Size(110, 45);
            this.btnCariEkle.Text = "Cari Ekle";
            this.btnCariEkle.Click += new System.EventHandler(this.btnCariEkle_Click);
            // 
            // btnCariTahsilat
            // 
            this.btnCariTahsilat.Name = "btnCariTahsilat";
            this.btnCariTahsilat.Size = new System.Drawing.Size(110, 45);
            this.btnCariTahsilat.Text = "Cari Tahsilat (Alt+T)";
            this.btnCariTahsilat.Click += new System.EventHandler(this.BtnCariTahsilat_Click);
            // 
            // btnIndirimTutar
            // 
            this.btnIndirimTutar.Name = "btnIndirimTutar";
            this.btnIndirimTutar.Size = new System.Drawing.Size(110, 45);
            this.btnIndirimTutar.Text = "Tutar İndirimi";
            this.btnIndirimTutar.Click += new System.EventHandler(this.btnIndirimTutar_Click);
            // 
            // btnSonFaturaGeriAl
            // 
            this.btnSonFaturaGeriAl.Name = "btnSonFaturaGeriAl";
            this.btnSonFaturaGeriAl.Size = new System.Drawing.Size(110, 45);
            this.btnSonFaturaGeriAl.Text = "Son Fişi Geri Al";
            this.btnSonFaturaGeriAl.Click += new System.EventHandler(this.btnSonFaturaGeriAl_Click);
            // 
            // btnEslesmeBaslat
            // 
            this.btnEslesmeBaslat.Name = "btnEslesmeBaslat";
            this.btnEslesmeBaslat.Size = new System.Drawing.Size(110, 45);
            this.btnEslesmeBaslat.Text = "Yazarkasa Eşleştir";
            this.btnEslesmeBaslat.Click += new System.EventHandler(this.btnEslesmeBaslat_Click);
            // 
            // btnGridAyar
            // 
            this.btnGridAyar.Name = "btnGridAyar";
            this.btnGridAyar.Size = new System.Drawing.Size(110, 45);
            this.btnGridAyar.Text = "Görünüm";
            this.btnGridAyar.Click += new System.EventHandler(this.btnGridAyar_Click);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(110, 45);
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // btnCariLimit
            // 
            this.btnCariLimit.Name = "btnCariLimit";
            this.btnCariLimit.Size = new System.Drawing.Size(110, 45);
            this.btnCariLimit.Text = "Cari Limit";
            this.btnCariLimit.Visible = false;
            // 
            // btnCariOkut
            // 
            this.btnCariOkut.Name = "btnCariOkut";
            this.btnCariOkut.Size = new System.Drawing.Size(110, 45);
            this.btnCariOkut.Text = "Cari Okut";
            this.btnCariOkut.Visible = false;
            // 
            // btnFiyatSecimi
            // 
            this.btnFiyatSecimi.Name = "btnFiyatSecimi";
            this.btnFiyatSecimi.Size = new System.Drawing.Size(110, 45);
            this.btnFiyatSecimi.Text = "Fiyat Seçimi";
            this.btnFiyatSecimi.Visible = false;
            // 
            // btnDara
            // 
            this.btnDara.Name = "btnDara";
            this.btnDara.Size = new System.Drawing.Size(110, 45);
            this.btnDara.Text = "Dara";
            this.btnDara.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkfisyazdir);
            this.panel1.Controls.Add(this.txtFaturayaAktar);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(360, 30);
            // 
            // checkfisyazdir
            // 
            this.checkfisyazdir.Location = new System.Drawing.Point(5, 5);
            this.checkfisyazdir.Name = "checkfisyazdir";
            this.checkfisyazdir.Size = new System.Drawing.Size(100, 20);
            this.checkfisyazdir.Text = "Fiş Yazdır";
            // 
            // txtFaturayaAktar
            // 
            this.txtFaturayaAktar.Location = new System.Drawing.Point(110, 5);
            this.txtFaturayaAktar.Name = "txtFaturayaAktar";
            this.txtFaturayaAktar.Size = new System.Drawing.Size(120, 20);
            this.txtFaturayaAktar.Text = "Faturaya Aktar";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(340, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(1, 1);
            this.button1.TabStop = false;
            // 
            // FrmBarcodeSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 720);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "FrmBarcodeSales";
            this.Text = "Hızlı Satış";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmBarcodeSales_FormClosing);
            this.Load += new System.EventHandler(this.FrmBarcodeSales_Load);
            this.Shown += new System.EventHandler(this.FrmBarcodeSales_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBarcodeSales_KeyDown);
            this.Resize += new System.EventHandler(this.FrmBarcodeSales_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
