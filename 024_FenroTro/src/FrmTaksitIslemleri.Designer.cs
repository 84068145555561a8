namespace FenroTro
{
    partial class FrmTaksitIslemleri
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.lbCariListesi = new DevExpress.XtraBars.BarStaticItem();
            this.barLargeButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnKapat = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtCariIlce = new DevExpress.XtraEditors.TextEdit();
            this.txtCariAdres = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCariIl = new DevExpress.XtraEditors.TextEdit();
            this.txtCariTelefon1 = new DevExpress.XtraEditors.TextEdit();
            this.txtCariCepTelefonu = new DevExpress.XtraEditors.TextEdit();
            this.txtCariAdi = new DevExpress.XtraEditors.TextEdit();
            this.txtTCKimlikNo = new DevExpress.XtraEditors.TextEdit();
            this.txtCarikodu = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGorusmeFormu = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnYeniMusteri = new DevExpress.XtraBars.BarLargeButtonItem();
            this.label12 = new System.Windows.Forms.Label();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.btnYenile = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnTahsilatYazdir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnDetayListesiAyarlar = new DevExpress.XtraBars.BarButtonItem();
            this.btnDetayListesiÖnizleme = new DevExpress.XtraBars.BarButtonItem();
            this.btnDetayListesiYazdir = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.grIslemler = new DevExpress.XtraGrid.GridControl();
            this.gvIslemler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsIslem = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsTutar = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsMiktar = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.tabTaksitler = new DevExpress.XtraTab.XtraTabControl();
            this.tabTaksitDetayliListe = new DevExpress.XtraTab.XtraTabPage();
            this.grTaksitDetayliListe = new DevExpress.XtraGrid.GridControl();
            this.gvTaksitDetayliListe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabTaksitOzetListe = new DevExpress.XtraTab.XtraTabPage();
            this.grTaksitOzetListe = new DevExpress.XtraGrid.GridControl();
            this.gvTaksitOzetListe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSatisFaturasi = new DevExpress.XtraEditors.SimpleButton();
            this.rpsTaksitTutar = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnTaksitIade = new DevExpress.XtraEditors.SimpleButton();
            this.btnCariBorcYapilandirma = new DevExpress.XtraEditors.SimpleButton();
            this.btnTaksitOde = new DevExpress.XtraEditors.SimpleButton();
            this.btnFaturaIade = new DevExpress.XtraEditors.SimpleButton();
            this.grOdemeBilgisi = new DevExpress.XtraGrid.GridControl();
            this.gvOdemeBilgisi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnTaksitYapilandirma = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsFaizTutari = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAvukatOdemesi = new DevExpress.XtraEditors.SimpleButton();
            this.btnAvukataVer = new DevExpress.XtraBars.BarButtonItem();
            this.btnAvukataVerilenTaksitListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnAvukatTaksitOdemesi = new DevExpress.XtraBars.BarButtonItem();
            this.AvukatIslemleri = new DevExpress.XtraBars.PopupMenu(this.components);
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnTaksitBirleştirme = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.txtCariDurumu = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.btnDetayliListeExcelAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnDetayliListePdfAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnIslemlerListeExcelAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnIslemlerListePdfAktar = new DevExpress.XtraBars.BarButtonItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.btnTasarimKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnTasarimSifirla = new DevExpress.XtraBars.BarButtonItem();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grIslemler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIslemler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grTaksitDetayliListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTaksitDetayliListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grTaksitOzetListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTaksitOzetListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grOdemeBilgisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOdemeBilgisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabTaksitler)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.groupControl3.SuspendLayout();
            this.tabTaksitler.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            //
            // barManager1
            //
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar2 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.lbCariListesi, this.btnYeniMusteri, this.btnYenile, this.btnTahsilatYazdir, this.barSubItem1, this.btnDetayListesiÖnizleme, this.btnDetayListesiYazdir, this.btnDetayListesiAyarlar, this.barSubItem2, this.btnDetayliListeExcelAktar, this.btnDetayliListePdfAktar, this.btnIslemlerListeExcelAktar, this.btnIslemlerListePdfAktar, this.barSubItem3, this.btnTasarimKaydet, this.btnTasarimSifirla, this.btnKapat, this.btnAvukataVer, this.btnAvukataVerilenTaksitListesi, this.btnAvukatTaksitOdemesi, this.barLargeButtonItem2, this.barLargeButtonItem3, this.barButtonItem1, this.barButtonItem2, this.barButtonItem3, this.barButtonItem4, this.btnGorusmeFormu });
            this.barManager1.MaxItemId = 27;
            //
            // lbCariListesi
            //
            this.lbCariListesi.Caption = "Taksit İşlemleri";
            this.lbCariListesi.Id = 0;
            this.lbCariListesi.Name = "lbCariListesi";
            //
            // btnYeniMusteri
            //
            this.btnYeniMusteri.Caption = "Müşteri Seç (F5)";
            this.btnYeniMusteri.Id = 1;
            this.btnYeniMusteri.Name = "btnYeniMusteri";
            this.btnYeniMusteri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYeniMusteri_ItemClick);
            //
            // btnYenile
            //
            this.btnYenile.Caption = "Yenile";
            this.btnYenile.Id = 2;
            this.btnYenile.Name = "btnYenile";
            this.btnYenile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYenile_ItemClick);
            //
            // btnTahsilatYazdir
            //
            this.btnTahsilatYazdir.Caption = "Tahsilat Yazdır";
            this.btnTahsilatYazdir.Id = 3;
            this.btnTahsilatYazdir.Name = "btnTahsilatYazdir";
            //
            // barSubItem1
            //
            this.barSubItem1.Caption = "Taksit Listesi";
            this.barSubItem1.Id = 4;
            this.barSubItem1.Name = "barSubItem1";
            //
            // btnDetayListesiÖnizleme
            //
            this.btnDetayListesiÖnizleme.Caption = "Önizleme";
            this.btnDetayListesiÖnizleme.Id = 5;
            this.btnDetayListesiÖnizleme.Name = "btnDetayListesiÖnizleme";
            this.btnDetayListesiÖnizleme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDetayListesiÖnizleme_ItemClick);
            //
            // btnDetayListesiYazdir
            //
            this.btnDetayListesiYazdir.Caption = "Yazdır";
            this.btnDetayListesiYazdir.Id = 6;
            this.btnDetayListesiYazdir.Name = "btnDetayListesiYazdir";
            this.btnDetayListesiYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDetayListesiYazdir_ItemClick);
            //
            // btnDetayListesiAyarlar
            //
            this.btnDetayListesiAyarlar.Caption = "Tasarım Ayarları";
            this.btnDetayListesiAyarlar.Id = 7;
            this.btnDetayListesiAyarlar.Name = "btnDetayListesiAyarlar";
            this.btnDetayListesiAyarlar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDetayListesiAyarlar_ItemClick);
            //
            // barSubItem2
            //
            this.barSubItem2.Caption = "Dışa Aktar";
            this.barSubItem2.Id = 8;
            this.barSubItem2.Name = "barSubItem2";
            //
            // btnDetayliListeExcelAktar
            //
            this.btnDetayliListeExcelAktar.Caption = "Taksit Listesi Excel";
            this.btnDetayliListeExcelAktar.Id = 9;
            this.btnDetayliListeExcelAktar.Name = "btnDetayliListeExcelAktar";
            this.btnDetayliListeExcelAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDetayliListeExcelAktar_ItemClick);
            //
            // btnDetayliListePdfAktar
            //
            this.btnDetayliListePdfAktar.Caption = "Taksit Listesi Pdf";
            this.btnDetayliListePdfAktar.Id = 10;
            this.btnDetayliListePdfAktar.Name = "btnDetayliListePdfAktar";
            this.btnDetayliListePdfAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDetayliListePdfAktar_ItemClick);
            //
            // btnIslemlerListeExcelAktar
            //
            this.btnIslemlerListeExcelAktar.Caption = "İşlemler Excel";
            this.btnIslemlerListeExcelAktar.Id = 11;
            this.btnIslemlerListeExcelAktar.Name = "btnIslemlerListeExcelAktar";
            this.btnIslemlerListeExcelAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIslemlerListeExcelAktar_ItemClick);
            //
            // btnIslemlerListePdfAktar
            //
            this.btnIslemlerListePdfAktar.Caption = "İşlemler Pdf";
            this.btnIslemlerListePdfAktar.Id = 12;
            this.btnIslemlerListePdfAktar.Name = "btnIslemlerListePdfAktar";
            this.btnIslemlerListePdfAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIslemlerListePdfAktar_ItemClick);
            //
            // barSubItem3
            //
            this.barSubItem3.Caption = "Tasarım";
            this.barSubItem3.Id = 13;
            this.barSubItem3.Name = "barSubItem3";
            //
            // btnTasarimKaydet
            //
            this.btnTasarimKaydet.Caption = "Tasarımı Kaydet";
            this.btnTasarimKaydet.Id = 14;
            this.btnTasarimKaydet.Name = "btnTasarimKaydet";
            this.btnTasarimKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTasarimKaydet_ItemClick);
            //
            // btnTasarimSifirla
            //
            this.btnTasarimSifirla.Caption = "Tasarımı Sıfırla";
            this.btnTasarimSifirla.Id = 15;
            this.btnTasarimSifirla.Name = "btnTasarimSifirla";
            this.btnTasarimSifirla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTasarimSifirla_ItemClick);
            //
            // btnKapat
            //
            this.btnKapat.Caption = "Kapat";
            this.btnKapat.Id = 16;
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKapat_ItemClick);
            //
            // btnAvukataVer
            //
            this.btnAvukataVer.Caption = "Taksitleri Avukata Ver";
            this.btnAvukataVer.Id = 17;
            this.btnAvukataVer.Name = "btnAvukataVer";
            this.btnAvukataVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAvukataVer_ItemClick);
            //
            // btnAvukataVerilenTaksitListesi
            //
            this.btnAvukataVerilenTaksitListesi.Caption = "Avukata Verilen Taksit Listesi";
            this.btnAvukataVerilenTaksitListesi.Id = 18;
            this.btnAvukataVerilenTaksitListesi.Name = "btnAvukataVerilenTaksitListesi";
            this.btnAvukataVerilenTaksitListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAvukataVerilenTaksitListesi_ItemClick);
            //
            // btnAvukatTaksitOdemesi
            //
            this.btnAvukatTaksitOdemesi.Caption = "Avukat Taksit Ödemesi";
            this.btnAvukatTaksitOdemesi.Id = 19;
            this.btnAvukatTaksitOdemesi.Name = "btnAvukatTaksitOdemesi";
            //
            // barLargeButtonItem2
            //
            this.barLargeButtonItem2.Caption = "barLargeButtonItem2";
            this.barLargeButtonItem2.Id = 20;
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            //
            // barLargeButtonItem3
            //
            this.barLargeButtonItem3.Caption = "barLargeButtonItem3";
            this.barLargeButtonItem3.Id = 21;
            this.barLargeButtonItem3.Name = "barLargeButtonItem3";
            //
            // barButtonItem1
            //
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 22;
            this.barButtonItem1.Name = "barButtonItem1";
            //
            // barButtonItem2
            //
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 23;
            this.barButtonItem2.Name = "barButtonItem2";
            //
            // barButtonItem3
            //
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 24;
            this.barButtonItem3.Name = "barButtonItem3";
            //
            // barButtonItem4
            //
            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 25;
            this.barButtonItem4.Name = "barButtonItem4";
            //
            // btnGorusmeFormu
            //
            this.btnGorusmeFormu.Caption = "Görüşme Formu";
            this.btnGorusmeFormu.Id = 26;
            this.btnGorusmeFormu.Name = "btnGorusmeFormu";
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.btnDetayListesiÖnizleme), new DevExpress.XtraBars.LinkPersistInfo(this.btnDetayListesiYazdir), new DevExpress.XtraBars.LinkPersistInfo(this.btnDetayListesiAyarlar) });
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.btnDetayliListeExcelAktar), new DevExpress.XtraBars.LinkPersistInfo(this.btnDetayliListePdfAktar), new DevExpress.XtraBars.LinkPersistInfo(this.btnIslemlerListeExcelAktar), new DevExpress.XtraBars.LinkPersistInfo(this.btnIslemlerListePdfAktar) });
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.btnTasarimKaydet), new DevExpress.XtraBars.LinkPersistInfo(this.btnTasarimSifirla) });
            //
            // bar2
            //
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.lbCariListesi), new DevExpress.XtraBars.LinkPersistInfo(this.btnYeniMusteri), new DevExpress.XtraBars.LinkPersistInfo(this.btnYenile), new DevExpress.XtraBars.LinkPersistInfo(this.btnTahsilatYazdir), new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1), new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2), new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3), new DevExpress.XtraBars.LinkPersistInfo(this.btnKapat) });
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Tools";
            //
            // AvukatIslemleri
            //
            this.AvukatIslemleri.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.btnAvukataVer), new DevExpress.XtraBars.LinkPersistInfo(this.btnAvukataVerilenTaksitListesi), new DevExpress.XtraBars.LinkPersistInfo(this.btnAvukatTaksitOdemesi) });
            this.AvukatIslemleri.Manager = this.barManager1;
            this.AvukatIslemleri.Name = "AvukatIslemleri";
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
            // groupControl1
            //
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1200, 125);
            this.groupControl1.Text = "Cari Bilgileri";
            this.groupControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControl1_Paint);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 33);
            this.label1.Name = "label1";
            this.label1.Text = "Cari Kodu";
            //
            // txtCarikodu
            //
            this.txtCarikodu.Location = new System.Drawing.Point(107, 30);
            this.txtCarikodu.MenuManager = this.barManager1;
            this.txtCarikodu.Name = "txtCarikodu";
            this.txtCarikodu.Properties.ReadOnly = true;
            this.txtCarikodu.Size = new System.Drawing.Size(190, 20);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.txtCarikodu);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(312, 33);
            this.label2.Name = "label2";
            this.label2.Text = "Cari Adı";
            //
            // txtCariAdi
            //
            this.txtCariAdi.Location = new System.Drawing.Point(407, 30);
            this.txtCariAdi.MenuManager = this.barManager1;
            this.txtCariAdi.Name = "txtCariAdi";
            this.txtCariAdi.Properties.ReadOnly = true;
            this.txtCariAdi.Size = new System.Drawing.Size(190, 20);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.txtCariAdi);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(612, 33);
            this.label3.Name = "label3";
            this.label3.Text = "TC Kimlik No";
            //
            // txtTCKimlikNo
            //
            this.txtTCKimlikNo.Location = new System.Drawing.Point(707, 30);
            this.txtTCKimlikNo.MenuManager = this.barManager1;
            this.txtTCKimlikNo.Name = "txtTCKimlikNo";
            this.txtTCKimlikNo.Properties.ReadOnly = true;
            this.txtTCKimlikNo.Size = new System.Drawing.Size(190, 20);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.txtTCKimlikNo);
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(912, 33);
            this.label5.Name = "label5";
            this.label5.Text = "Cep Telefonu";
            //
            // txtCariCepTelefonu
            //
            this.txtCariCepTelefonu.Location = new System.Drawing.Point(1007, 30);
            this.txtCariCepTelefonu.MenuManager = this.barManager1;
            this.txtCariCepTelefonu.Name = "txtCariCepTelefonu";
            this.txtCariCepTelefonu.Properties.ReadOnly = true;
            this.txtCariCepTelefonu.Size = new System.Drawing.Size(190, 20);
            this.groupControl1.Controls.Add(this.label5);
            this.groupControl1.Controls.Add(this.txtCariCepTelefonu);
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 63);
            this.label6.Name = "label6";
            this.label6.Text = "Telefon";
            //
            // txtCariTelefon1
            //
            this.txtCariTelefon1.Location = new System.Drawing.Point(107, 60);
            this.txtCariTelefon1.MenuManager = this.barManager1;
            this.txtCariTelefon1.Name = "txtCariTelefon1";
            this.txtCariTelefon1.Properties.ReadOnly = true;
            this.txtCariTelefon1.Size = new System.Drawing.Size(190, 20);
            this.groupControl1.Controls.Add(this.label6);
            this.groupControl1.Controls.Add(this.txtCariTelefon1);
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(312, 63);
            this.label8.Name = "label8";
            this.label8.Text = "Adres";
            //
            // txtCariAdres
            //
            this.txtCariAdres.Location = new System.Drawing.Point(407, 60);
            this.txtCariAdres.MenuManager = this.barManager1;
            this.txtCariAdres.Name = "txtCariAdres";
            this.txtCariAdres.Properties.ReadOnly = true;
            this.txtCariAdres.Size = new System.Drawing.Size(190, 20);
            this.groupControl1.Controls.Add(this.label8);
            this.groupControl1.Controls.Add(this.txtCariAdres);
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(612, 63);
            this.label10.Name = "label10";
            this.label10.Text = "İl";
            //
            // txtCariIl
            //
            this.txtCariIl.Location = new System.Drawing.Point(707, 60);
            this.txtCariIl.MenuManager = this.barManager1;
            this.txtCariIl.Name = "txtCariIl";
            this.txtCariIl.Properties.ReadOnly = true;
            this.txtCariIl.Size = new System.Drawing.Size(190, 20);
            this.groupControl1.Controls.Add(this.label10);
            this.groupControl1.Controls.Add(this.txtCariIl);
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(912, 63);
            this.label4.Name = "label4";
            this.label4.Text = "İlçe";
            //
            // txtCariIlce
            //
            this.txtCariIlce.Location = new System.Drawing.Point(1007, 60);
            this.txtCariIlce.MenuManager = this.barManager1;
            this.txtCariIlce.Name = "txtCariIlce";
            this.txtCariIlce.Properties.ReadOnly = true;
            this.txtCariIlce.Size = new System.Drawing.Size(190, 20);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.txtCariIlce);
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 93);
            this.label14.Name = "label14";
            this.label14.Text = "Cari Durumu";
            //
            // txtCariDurumu
            //
            this.txtCariDurumu.Location = new System.Drawing.Point(107, 90);
            this.txtCariDurumu.MenuManager = this.barManager1;
            this.txtCariDurumu.Name = "txtCariDurumu";
            this.txtCariDurumu.Properties.ReadOnly = true;
            this.txtCariDurumu.Size = new System.Drawing.Size(190, 20);
            this.groupControl1.Controls.Add(this.label14);
            this.groupControl1.Controls.Add(this.txtCariDurumu);
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(312, 93);
            this.label12.Name = "label12";
            this.label12.Text = "";
            //
            // textEdit1
            //
            this.textEdit1.Location = new System.Drawing.Point(407, 90);
            this.textEdit1.MenuManager = this.barManager1;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(190, 20);
            this.groupControl1.Controls.Add(this.label12);
            this.groupControl1.Controls.Add(this.textEdit1);
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(612, 93);
            this.label13.Name = "label13";
            this.label13.Text = "";
            //
            // textEdit2
            //
            this.textEdit2.Location = new System.Drawing.Point(707, 90);
            this.textEdit2.MenuManager = this.barManager1;
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(190, 20);
            this.groupControl1.Controls.Add(this.label13);
            this.groupControl1.Controls.Add(this.textEdit2);
            //
            // panelControl2
            //
            this.panelControl2.Controls.Add(this.tableLayoutPanel3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1200, 40);
            //
            // tableLayoutPanel3
            //
            this.tableLayoutPanel3.ColumnCount = 8;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.Controls.Add(this.btnSatisFaturasi, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnTaksitOde, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnFaturaIade, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnTaksitIade, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnCariBorcYapilandirma, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnTaksitYapilandirma, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnTaksitBirleştirme, 6, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnAvukatOdemesi, 7, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            //
            // btnSatisFaturasi
            //
            this.btnSatisFaturasi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSatisFaturasi.Name = "btnSatisFaturasi";
            this.btnSatisFaturasi.Text = "Taksitli Satış Faturası";
            this.btnSatisFaturasi.Click += new System.EventHandler(this.btnSatisFaturasi_Click);
            //
            // btnTaksitOde
            //
            this.btnTaksitOde.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTaksitOde.Name = "btnTaksitOde";
            this.btnTaksitOde.Text = "Taksit Öde";
            this.btnTaksitOde.Click += new System.EventHandler(this.btnTaksitOde_Click);
            //
            // btnFaturaIade
            //
            this.btnFaturaIade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFaturaIade.Name = "btnFaturaIade";
            this.btnFaturaIade.Text = "Fatura İade";
            this.btnFaturaIade.Click += new System.EventHandler(this.btnFaturaIade_Click);
            //
            // btnTaksitIade
            //
            this.btnTaksitIade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTaksitIade.Name = "btnTaksitIade";
            this.btnTaksitIade.Text = "Taksit İade";
            this.btnTaksitIade.Click += new System.EventHandler(this.btnTaksitIade_Click);
            //
            // btnCariBorcYapilandirma
            //
            this.btnCariBorcYapilandirma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCariBorcYapilandirma.Name = "btnCariBorcYapilandirma";
            this.btnCariBorcYapilandirma.Text = "Cari Borç Yapılandırma";
            this.btnCariBorcYapilandirma.Click += new System.EventHandler(this.btnCariBorcYapilandirma_Click);
            //
            // btnTaksitYapilandirma
            //
            this.btnTaksitYapilandirma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTaksitYapilandirma.Name = "btnTaksitYapilandirma";
            this.btnTaksitYapilandirma.Text = "Taksit Yapılandırma";
            this.btnTaksitYapilandirma.Click += new System.EventHandler(this.btnTaksitYapilandirma_Click);
            //
            // btnTaksitBirleştirme
            //
            this.btnTaksitBirleştirme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTaksitBirleştirme.Name = "btnTaksitBirleştirme";
            this.btnTaksitBirleştirme.Text = "Taksit Birleştirme";
            this.btnTaksitBirleştirme.Click += new System.EventHandler(this.btnTaksitBirleştirme_Click);
            //
            // btnAvukatOdemesi
            //
            this.btnAvukatOdemesi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAvukatOdemesi.Name = "btnAvukatOdemesi";
            this.btnAvukatOdemesi.Text = "Avukat İşlemleri";
            this.btnAvukatOdemesi.Click += new System.EventHandler(this.btnAvukatOdemesi_Click);
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.Controls.Add(this.groupControl2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupControl3, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            //
            // groupControl2
            //
            this.groupControl2.Controls.Add(this.grIslemler);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "İşlemler";
            //
            // groupControl3
            //
            this.groupControl3.Controls.Add(this.tableLayoutPanel2);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Text = "Taksitler";
            //
            // tableLayoutPanel2
            //
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tabTaksitler, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panelControl1, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            //
            // tabTaksitler
            //
            this.tabTaksitler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTaksitler.Name = "tabTaksitler";
            this.tabTaksitler.SelectedTabPage = this.tabTaksitDetayliListe;
            this.tabTaksitler.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tabTaksitDetayliListe, this.tabTaksitOzetListe });
            this.tabTaksitler.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabTaksitler_SelectedPageChanged);
            //
            // tabTaksitDetayliListe
            //
            this.tabTaksitDetayliListe.Controls.Add(this.grTaksitDetayliListe);
            this.tabTaksitDetayliListe.Name = "tabTaksitDetayliListe";
            this.tabTaksitDetayliListe.Text = "Detaylı Liste";
            //
            // tabTaksitOzetListe
            //
            this.tabTaksitOzetListe.Controls.Add(this.grTaksitOzetListe);
            this.tabTaksitOzetListe.Name = "tabTaksitOzetListe";
            this.tabTaksitOzetListe.Text = "Özet Liste";
            //
            // panelControl1
            //
            this.panelControl1.Controls.Add(this.grOdemeBilgisi);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            //
            // grIslemler
            //
            this.grIslemler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grIslemler.MainView = this.gvIslemler;
            this.grIslemler.MenuManager = this.barManager1;
            this.grIslemler.Name = "grIslemler";
            this.grIslemler.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.rpsIslem, this.rpsTutar, this.rpsMiktar });
            this.grIslemler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvIslemler, this.gridView1 });
            //
            // gvIslemler
            //
            this.gvIslemler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn7, this.gridColumn8, this.gridColumn18 });
            this.gvIslemler.GridControl = this.grIslemler;
            this.gvIslemler.Name = "gvIslemler";
            this.gvIslemler.OptionsView.ShowGroupPanel = false;
            //
            // gridView1
            //
            this.gridView1.GridControl = this.grIslemler;
            this.gridView1.Name = "gridView1";
            //
            // grTaksitDetayliListe
            //
            this.grTaksitDetayliListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grTaksitDetayliListe.MainView = this.gvTaksitDetayliListe;
            this.grTaksitDetayliListe.MenuManager = this.barManager1;
            this.grTaksitDetayliListe.Name = "grTaksitDetayliListe";
            this.grTaksitDetayliListe.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.rpsTaksitTutar, this.rpsFaizTutari, this.repositoryItemButtonEdit1 });
            this.grTaksitDetayliListe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvTaksitDetayliListe, this.gridView2 });
            //
            // gvTaksitDetayliListe
            //
            this.gvTaksitDetayliListe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn9, this.gridColumn10, this.gridColumn11, this.gridColumn12, this.gridColumn13, this.gridColumn14, this.gridColumn15, this.gridColumn16, this.gridColumn28, this.gridColumn29, this.gridColumn30 });
            this.gvTaksitDetayliListe.GridControl = this.grTaksitDetayliListe;
            this.gvTaksitDetayliListe.Name = "gvTaksitDetayliListe";
            this.gvTaksitDetayliListe.OptionsView.ShowGroupPanel = false;
            //
            // gridView2
            //
            this.gridView2.GridControl = this.grTaksitDetayliListe;
            this.gridView2.Name = "gridView2";
            //
            // grTaksitOzetListe
            //
            this.grTaksitOzetListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grTaksitOzetListe.MainView = this.gvTaksitOzetListe;
            this.grTaksitOzetListe.MenuManager = this.barManager1;
            this.grTaksitOzetListe.Name = "grTaksitOzetListe";
            this.grTaksitOzetListe.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemTextEdit1 });
            this.grTaksitOzetListe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvTaksitOzetListe, this.gridView3 });
            //
            // gvTaksitOzetListe
            //
            this.gvTaksitOzetListe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn20, this.gridColumn23, this.gridColumn24, this.gridColumn25, this.gridColumn26 });
            this.gvTaksitOzetListe.GridControl = this.grTaksitOzetListe;
            this.gvTaksitOzetListe.Name = "gvTaksitOzetListe";
            this.gvTaksitOzetListe.OptionsView.ShowGroupPanel = false;
            //
            // gridView3
            //
            this.gridView3.GridControl = this.grTaksitOzetListe;
            this.gridView3.Name = "gridView3";
            //
            // grOdemeBilgisi
            //
            this.grOdemeBilgisi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grOdemeBilgisi.MainView = this.gvOdemeBilgisi;
            this.grOdemeBilgisi.MenuManager = this.barManager1;
            this.grOdemeBilgisi.Name = "grOdemeBilgisi";
            this.grOdemeBilgisi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvOdemeBilgisi, this.gridView5 });
            //
            // gvOdemeBilgisi
            //
            this.gvOdemeBilgisi.GridControl = this.grOdemeBilgisi;
            this.gvOdemeBilgisi.Name = "gvOdemeBilgisi";
            this.gvOdemeBilgisi.OptionsView.ShowGroupPanel = false;
            //
            // gridView5
            //
            this.gridView5.GridControl = this.grOdemeBilgisi;
            this.gridView5.Name = "gridView5";
            this.gridColumn1.Caption = "İşlem";
            this.gridColumn1.FieldName = "Tip";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.ColumnEdit = this.rpsIslem;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn2.Caption = "Kayıt Kodu";
            this.gridColumn2.FieldName = "Id";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn3.Caption = "Tarih";
            this.gridColumn3.FieldName = "Tarih";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn4.Caption = "Tutar";
            this.gridColumn4.FieldName = "Tutar";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.ColumnEdit = this.rpsTutar;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn7.Caption = "Fatura Kodu";
            this.gridColumn7.FieldName = "FaturaID";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            this.gridColumn8.Caption = "Açıklama";
            this.gridColumn8.FieldName = "Aciklama";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 5;
            this.gridColumn18.Caption = "Yapılandırma";
            this.gridColumn18.FieldName = "Yapilandirma";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 6;
            this.gridColumn9.Caption = "Kayıt Kodu";
            this.gridColumn9.FieldName = "Id";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn10.Caption = "Vade Tarihi";
            this.gridColumn10.FieldName = "Tarih";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            this.gridColumn11.Caption = "Açıklama";
            this.gridColumn11.FieldName = "Aciklama";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            this.gridColumn12.Caption = "Taksit Tutarı";
            this.gridColumn12.FieldName = "Tutar";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.ColumnEdit = this.rpsTaksitTutar;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 3;
            this.gridColumn13.Caption = "Ödenen";
            this.gridColumn13.FieldName = "Odenen";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 4;
            this.gridColumn14.Caption = "Faiz Tutarı";
            this.gridColumn14.FieldName = "FaizTutari";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.ColumnEdit = this.rpsFaizTutari;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 5;
            this.gridColumn15.Caption = "Ödenen Faiz";
            this.gridColumn15.FieldName = "FaizOdenen";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 6;
            this.gridColumn16.Caption = "Kalan";
            this.gridColumn16.FieldName = "Kalan";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 7;
            this.gridColumn28.Caption = "Geçen Gün";
            this.gridColumn28.FieldName = "GecenGun";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 8;
            this.gridColumn29.Caption = "Taksit Durumu";
            this.gridColumn29.FieldName = "TaksitDurumu";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 9;
            this.gridColumn30.Caption = "Avukat Durumu";
            this.gridColumn30.FieldName = "AvukatDurumu";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 10;
            this.gridColumn20.Caption = "Vade Tarihi";
            this.gridColumn20.FieldName = "Tarih";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 0;
            this.gridColumn23.Caption = "Taksit Tutarı";
            this.gridColumn23.FieldName = "Tutar";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 1;
            this.gridColumn24.Caption = "Ödenen";
            this.gridColumn24.FieldName = "Odenen";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 2;
            this.gridColumn25.Caption = "Kalan";
            this.gridColumn25.FieldName = "Kalan";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 3;
            this.gridColumn26.Caption = "Açıklama";
            this.gridColumn26.FieldName = "Aciklama";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 4;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn34.Name = "gridColumn34";
            //
            // repository items
            //
            this.rpsIslem.Name = "rpsIslem";
            this.rpsTutar.Name = "rpsTutar";
            this.rpsMiktar.Name = "rpsMiktar";
            this.rpsTaksitTutar.Name = "rpsTaksitTutar";
            this.rpsFaizTutari.Name = "rpsFaizTutari";
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            //
            // events
            //
            this.gvIslemler.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvIslemler_CustomDrawCell);
            this.gvIslemler.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvIslemler_CustomDrawRowIndicator);
            this.gvIslemler.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvIslemler_PopupMenuShowing);
            this.gvIslemler.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvIslemler_ShowingEditor);
            this.gvIslemler.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvIslemler_CellValueChanged);
            this.gvIslemler.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvIslemler_RowUpdated);
            this.gvIslemler.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvIslemler_KeyDown);
            this.gvIslemler.DoubleClick += new System.EventHandler(this.gvIslemler_DoubleClick);
            this.gvTaksitDetayliListe.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvTaksitler_CustomDrawCell);
            this.gvTaksitDetayliListe.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvTaksitDetayliListe_CustomDrawRowIndicator);
            this.gvTaksitDetayliListe.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvTaksitDetayliListe_RowCellStyle);
            this.gvTaksitDetayliListe.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvTaksitDetayliListe_RowStyle);
            this.gvTaksitDetayliListe.DoubleClick += new System.EventHandler(this.gvTaksitDetayliListe_DoubleClick);
            this.gvTaksitOzetListe.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvTaksitOzetListe_CustomDrawRowIndicator);
            //
            // saveFileDialog1
            //
            this.saveFileDialog1.Filter = "Tüm Dosyalar|*.*";
            //
            // FrmTaksitIslemleri
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "FrmTaksitIslemleri";
            this.Text = "Taksit İşlemleri";
            this.Load += new System.EventHandler(this.FrmTaksitIslemleri_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmTaksitIslemleri_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmTaksitIslemleri_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grIslemler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIslemler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grTaksitDetayliListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTaksitDetayliListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grTaksitOzetListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTaksitOzetListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grOdemeBilgisi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOdemeBilgisi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabTaksitler)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.groupControl2.ResumeLayout(false);
            this.groupControl3.ResumeLayout(false);
            this.tabTaksitler.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
