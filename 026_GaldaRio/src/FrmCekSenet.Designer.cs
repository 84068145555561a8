namespace GaldaRio
{
    // The first commit declares FrmCekSenet's controls in FrmCekSenet.cs but holds no
    // InitializeComponent; this builds them and wires the handlers the code names.
    partial class FrmCekSenet
    {
        private void InitializeComponent()
        {
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grKayitlar = new DevExpress.XtraGrid.GridControl();
            this.rpsSil = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gvKayitlar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvDetay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.pnlUstBilgi = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtBordroNo = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtIslemTuru = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtCariUnvani = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtKayitTarihi = new MineTra.YKTarih();
            this.tabCekSenet = new System.Windows.Forms.TabControl();
            this.tabGenelBilgiler1 = new System.Windows.Forms.TabPage();
            this.tabEkBilgiler = new System.Windows.Forms.TabPage();
            this.txtTipi = new DevExpress.XtraEditors.RadioGroup();
            this.txtAC = new DevExpress.XtraEditors.RadioGroup();
            this.lbAsilBorclu = new DevExpress.XtraEditors.LabelControl();
            this.txtAsilBorclu = new DevExpress.XtraEditors.ButtonEdit();
            this.lbCiroEden = new DevExpress.XtraEditors.LabelControl();
            this.txtCiroEden = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtVadeTarihi = new MineTra.YKTarih();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.txtVadeGunu = new DevExpress.XtraEditors.TextEdit();
            this.lbOdemeTarihi = new DevExpress.XtraEditors.LabelControl();
            this.txtOdemeTarihi = new MineTra.YKTarih();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtTutar = new MineTra.MyControls.MyAmountEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtHesapNo = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtBanka = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtSube = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtKesideYeri = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtSeriNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtTakipNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtRaporKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.txtCariHareketineIslensin = new DevExpress.XtraEditors.CheckEdit();
            this.txtHatirlatma = new DevExpress.XtraEditors.CheckEdit();
            this.txtAciklama1 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtKayitTarihi_DB = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txtKayitYapanKullanici = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtDuzenlemeTarihi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txtDuzenlemeYapanKullanici = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ykIslem = new MineTra.YKControlIslem();
            this.lblOrtalamaValor = new System.Windows.Forms.Label();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.btnCekSenetIslemleri = new DevExpress.XtraBars.BarButtonItem();
            this.btnTopluCekSenetGirisi = new DevExpress.XtraBars.BarButtonItem();
            this.btnBordroYazdir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnBordroOzizleme = new DevExpress.XtraBars.BarButtonItem();
            this.btnBordroAyarlar = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnKapat = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grKayitlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKayitlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUstBilgi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBordroNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIslemTuru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariUnvani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKayitTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAsilBorclu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCiroEden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVadeTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVadeGunu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdemeTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHesapNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBanka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSube.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKesideYeri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeriNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTakipNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRaporKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariHareketineIslensin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHatirlatma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKayitTarihi_DB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKayitYapanKullanici.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDuzenlemeTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDuzenlemeYapanKullanici.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.panelControl3.SuspendLayout();
            this.pnlUstBilgi.SuspendLayout();
            this.tabCekSenet.SuspendLayout();
            this.tabGenelBilgiler1.SuspendLayout();
            this.tabEkBilgiler.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar2 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barStaticItem1, this.barSubItem2, this.btnCekSenetIslemleri, this.btnTopluCekSenetGirisi, this.btnBordroYazdir, this.btnBordroOzizleme, this.btnBordroAyarlar, this.barLargeButtonItem1, this.barSubItem1, this.barButtonItem1, this.barButtonItem2, this.btnKapat });
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 12;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1), new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2), new DevExpress.XtraBars.LinkPersistInfo(this.btnBordroYazdir), new DevExpress.XtraBars.LinkPersistInfo(this.btnBordroOzizleme), new DevExpress.XtraBars.LinkPersistInfo(this.btnBordroAyarlar), new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem1), new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1), new DevExpress.XtraBars.LinkPersistInfo(this.btnKapat) });
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Custom 2";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Çek Senet Girişi";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "İşlemler";
            this.barSubItem2.Id = 1;
            this.barSubItem2.Name = "barSubItem2";
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.btnCekSenetIslemleri), new DevExpress.XtraBars.LinkPersistInfo(this.btnTopluCekSenetGirisi) });
            // 
            // btnCekSenetIslemleri
            // 
            this.btnCekSenetIslemleri.Caption = "Çek Senet İşlemleri";
            this.btnCekSenetIslemleri.Id = 2;
            this.btnCekSenetIslemleri.Name = "btnCekSenetIslemleri";
            this.btnCekSenetIslemleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCekSenetIslemleri_ItemClick);
            // 
            // btnTopluCekSenetGirisi
            // 
            this.btnTopluCekSenetGirisi.Caption = "Toplu Çek Senet Girişi";
            this.btnTopluCekSenetGirisi.Id = 3;
            this.btnTopluCekSenetGirisi.Name = "btnTopluCekSenetGirisi";
            this.btnTopluCekSenetGirisi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTopluCekSenetGirisi_ItemClick);
            // 
            // btnBordroYazdir
            // 
            this.btnBordroYazdir.Caption = "Bordro Yazdır";
            this.btnBordroYazdir.Id = 4;
            this.btnBordroYazdir.Name = "btnBordroYazdir";
            this.btnBordroYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBordroYazdir_ItemClick);
            // 
            // btnBordroOzizleme
            // 
            this.btnBordroOzizleme.Caption = "Bordro Önizleme";
            this.btnBordroOzizleme.Id = 5;
            this.btnBordroOzizleme.Name = "btnBordroOzizleme";
            this.btnBordroOzizleme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBordroOzizleme_ItemClick);
            // 
            // btnBordroAyarlar
            // 
            this.btnBordroAyarlar.Caption = "Bordro Yazdırma Ayarları";
            this.btnBordroAyarlar.Id = 6;
            this.btnBordroAyarlar.Name = "btnBordroAyarlar";
            this.btnBordroAyarlar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBordroAyarlar_ItemClick);
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "Yazdır";
            this.barLargeButtonItem1.Id = 7;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            this.barLargeButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem1_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Yazdırma";
            this.barSubItem1.Id = 8;
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2) });
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Önizleme";
            this.barButtonItem1.Id = 9;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Yazdırma Ayarları";
            this.barButtonItem2.Id = 10;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // btnKapat
            // 
            this.btnKapat.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnKapat.Caption = "Kapat";
            this.btnKapat.Id = 11;
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKapat_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1000, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 640);
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 600);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 40);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 600);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grKayitlar);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Name = "panelControl2";
            // 
            // grKayitlar
            // 
            this.grKayitlar.MainView = this.gvKayitlar;
            this.grKayitlar.MenuManager = this.barManager1;
            this.grKayitlar.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.rpsSil });
            this.grKayitlar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvKayitlar, this.gvDetay });
            this.grKayitlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grKayitlar.Name = "grKayitlar";
            this.grKayitlar.LevelTree.Nodes.Add("FK_CekSenetIslemler_CekSenet", this.gvDetay);
            // 
            // rpsSil
            // 
            this.rpsSil.Name = "rpsSil";
            this.rpsSil.NullText = "Sil";
            this.rpsSil.Click += new System.EventHandler(this.rpsSil_Click);
            // 
            // gvKayitlar
            // 
            this.gvKayitlar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {  });
            this.gvKayitlar.GridControl = this.grKayitlar;
            this.gvKayitlar.Name = "gvKayitlar";
            this.gvKayitlar.OptionsBehavior.Editable = false;
            this.gvKayitlar.OptionsView.ShowGroupPanel = false;
            this.gvKayitlar.DoubleClick += new System.EventHandler(this.gvKayitlar_DoubleClick);
            this.gvKayitlar.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvKayitlar_RowCellStyle);
            // 
            // gvDetay
            // 
            this.gvDetay.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn7, this.gridColumn8, this.gridColumn9, this.gridColumn10 });
            this.gvDetay.GridControl = this.grKayitlar;
            this.gvDetay.Name = "gvDetay";
            this.gvDetay.OptionsBehavior.Editable = false;
            this.gvDetay.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "ID";
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Çek Senet ID";
            this.gridColumn2.FieldName = "CekSenetID";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "İşlem Tarihi";
            this.gridColumn3.FieldName = "IslemTarihi";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Evrak Durumu";
            this.gridColumn4.FieldName = "EvrakDurumu";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Bordro No";
            this.gridColumn5.FieldName = "BordroNo";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Açıklama";
            this.gridColumn6.FieldName = "Aciklama";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "İşlem ID";
            this.gridColumn7.FieldName = "IslemID";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Kullanıcı";
            this.gridColumn8.FieldName = "Kullanici";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Kayıt Tarihi";
            this.gridColumn9.FieldName = "KayitTarihi";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 5;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Sil";
            this.gridColumn10.FieldName = "Sil";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 6;
            this.gridColumn10.ColumnEdit = this.rpsSil;
            this.gridColumn10.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.tabCekSenet);
            this.panelControl3.Controls.Add(this.pnlUstBilgi);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Size = new System.Drawing.Size(1000, 300);
            this.panelControl3.Name = "panelControl3";
            // 
            // pnlUstBilgi
            // 
            this.pnlUstBilgi.Controls.Add(this.labelControl16);
            this.pnlUstBilgi.Controls.Add(this.txtBordroNo);
            this.pnlUstBilgi.Controls.Add(this.labelControl1);
            this.pnlUstBilgi.Controls.Add(this.txtIslemTuru);
            this.pnlUstBilgi.Controls.Add(this.labelControl3);
            this.pnlUstBilgi.Controls.Add(this.txtCariUnvani);
            this.pnlUstBilgi.Controls.Add(this.labelControl5);
            this.pnlUstBilgi.Controls.Add(this.txtKayitTarihi);
            this.pnlUstBilgi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUstBilgi.Size = new System.Drawing.Size(996, 60);
            this.pnlUstBilgi.Name = "pnlUstBilgi";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(10, 10);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Text = "Bordro No :";
            // 
            // txtBordroNo
            // 
            this.txtBordroNo.Location = new System.Drawing.Point(100, 7);
            this.txtBordroNo.Size = new System.Drawing.Size(160, 20);
            this.txtBordroNo.MenuManager = this.barManager1;
            this.txtBordroNo.Name = "txtBordroNo";
            this.txtBordroNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtBordroNo_ButtonClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(280, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "İşlem Türü :";
            // 
            // txtIslemTuru
            // 
            this.txtIslemTuru.Location = new System.Drawing.Point(370, 7);
            this.txtIslemTuru.Size = new System.Drawing.Size(160, 20);
            this.txtIslemTuru.MenuManager = this.barManager1;
            this.txtIslemTuru.Name = "txtIslemTuru";
            this.txtIslemTuru.Properties.Items.AddRange(new object[] { "Müşteri Çeki", "Müşteri Senedi", "Kendi Çekim", "Kendi Senedim" });
            this.txtIslemTuru.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtIslemTuru.SelectedIndex = 0;
            this.txtIslemTuru.SelectedIndexChanged += new System.EventHandler(this.txtIslemTuru_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 35);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Cari :";
            // 
            // txtCariUnvani
            // 
            this.txtCariUnvani.Location = new System.Drawing.Point(100, 32);
            this.txtCariUnvani.Size = new System.Drawing.Size(430, 20);
            this.txtCariUnvani.MenuManager = this.barManager1;
            this.txtCariUnvani.Name = "txtCariUnvani";
            this.txtCariUnvani.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCariKodu_ButtonClick);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(550, 10);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Kayıt Tarihi :";
            // 
            // txtKayitTarihi
            // 
            this.txtKayitTarihi.Location = new System.Drawing.Point(640, 7);
            this.txtKayitTarihi.Size = new System.Drawing.Size(120, 20);
            this.txtKayitTarihi.MenuManager = this.barManager1;
            this.txtKayitTarihi.Name = "txtKayitTarihi";
            this.txtKayitTarihi.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // tabCekSenet
            // 
            this.tabCekSenet.Controls.Add(this.tabGenelBilgiler1);
            this.tabCekSenet.Controls.Add(this.tabEkBilgiler);
            this.tabCekSenet.Controls.Add(this.tabGenelBilgiler1);
            this.tabCekSenet.Controls.Add(this.tabEkBilgiler);
            this.tabCekSenet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCekSenet.Name = "tabCekSenet";
            // 
            // tabGenelBilgiler1
            // 
            this.tabGenelBilgiler1.Controls.Add(this.txtTipi);
            this.tabGenelBilgiler1.Controls.Add(this.txtAC);
            this.tabGenelBilgiler1.Controls.Add(this.lbAsilBorclu);
            this.tabGenelBilgiler1.Controls.Add(this.txtAsilBorclu);
            this.tabGenelBilgiler1.Controls.Add(this.lbCiroEden);
            this.tabGenelBilgiler1.Controls.Add(this.txtCiroEden);
            this.tabGenelBilgiler1.Controls.Add(this.labelControl4);
            this.tabGenelBilgiler1.Controls.Add(this.txtVadeTarihi);
            this.tabGenelBilgiler1.Controls.Add(this.labelControl26);
            this.tabGenelBilgiler1.Controls.Add(this.txtVadeGunu);
            this.tabGenelBilgiler1.Controls.Add(this.lbOdemeTarihi);
            this.tabGenelBilgiler1.Controls.Add(this.txtOdemeTarihi);
            this.tabGenelBilgiler1.Controls.Add(this.labelControl7);
            this.tabGenelBilgiler1.Controls.Add(this.txtTutar);
            this.tabGenelBilgiler1.Controls.Add(this.labelControl13);
            this.tabGenelBilgiler1.Controls.Add(this.txtHesapNo);
            this.tabGenelBilgiler1.Controls.Add(this.labelControl8);
            this.tabGenelBilgiler1.Controls.Add(this.txtBanka);
            this.tabGenelBilgiler1.Controls.Add(this.labelControl9);
            this.tabGenelBilgiler1.Controls.Add(this.txtSube);
            this.tabGenelBilgiler1.Controls.Add(this.labelControl10);
            this.tabGenelBilgiler1.Controls.Add(this.txtKesideYeri);
            this.tabGenelBilgiler1.Controls.Add(this.labelControl12);
            this.tabGenelBilgiler1.Controls.Add(this.txtSeriNo);
            this.tabGenelBilgiler1.Controls.Add(this.labelControl14);
            this.tabGenelBilgiler1.Controls.Add(this.txtTakipNo);
            this.tabGenelBilgiler1.Controls.Add(this.labelControl2);
            this.tabGenelBilgiler1.Controls.Add(this.txtRaporKodu);
            this.tabGenelBilgiler1.Controls.Add(this.txtCariHareketineIslensin);
            this.tabGenelBilgiler1.Controls.Add(this.txtHatirlatma);
            this.tabGenelBilgiler1.Name = "tabGenelBilgiler1";
            this.tabGenelBilgiler1.Text = "Genel Bilgiler";
            // 
            // tabEkBilgiler
            // 
            this.tabEkBilgiler.Controls.Add(this.txtAciklama1);
            this.tabEkBilgiler.Controls.Add(this.labelControl17);
            this.tabEkBilgiler.Controls.Add(this.txtKayitTarihi_DB);
            this.tabEkBilgiler.Controls.Add(this.labelControl19);
            this.tabEkBilgiler.Controls.Add(this.txtKayitYapanKullanici);
            this.tabEkBilgiler.Controls.Add(this.labelControl20);
            this.tabEkBilgiler.Controls.Add(this.txtDuzenlemeTarihi);
            this.tabEkBilgiler.Controls.Add(this.labelControl21);
            this.tabEkBilgiler.Controls.Add(this.txtDuzenlemeYapanKullanici);
            this.tabEkBilgiler.Name = "tabEkBilgiler";
            this.tabEkBilgiler.Text = "Ek Bilgiler";
            // 
            // txtTipi
            // 
            this.txtTipi.Location = new System.Drawing.Point(10, 8);
            this.txtTipi.Size = new System.Drawing.Size(420, 26);
            this.txtTipi.MenuManager = this.barManager1;
            this.txtTipi.Name = "txtTipi";
            this.txtTipi.Properties.Columns = 4;
            this.txtTipi.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("Tahsil", "Tahsil"), new DevExpress.XtraEditors.Controls.RadioGroupItem("Teminat", "Teminat"), new DevExpress.XtraEditors.Controls.RadioGroupItem("Ciro", "Ciro"), new DevExpress.XtraEditors.Controls.RadioGroupItem("Portföy", "Portföy") });
            this.txtTipi.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // txtAC
            // 
            this.txtAC.Location = new System.Drawing.Point(440, 8);
            this.txtAC.Size = new System.Drawing.Size(220, 26);
            this.txtAC.MenuManager = this.barManager1;
            this.txtAC.Name = "txtAC";
            this.txtAC.Properties.Columns = 2;
            this.txtAC.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("A", "Asıl Borçlu"), new DevExpress.XtraEditors.Controls.RadioGroupItem("C", "Ciro Eden") });
            this.txtAC.SelectedIndexChanged += new System.EventHandler(this.txtAC_SelectedIndexChanged);
            this.txtAC.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // lbAsilBorclu
            // 
            this.lbAsilBorclu.Location = new System.Drawing.Point(10, 45);
            this.lbAsilBorclu.Name = "lbAsilBorclu";
            this.lbAsilBorclu.Text = "Asıl Borçlu :";
            // 
            // txtAsilBorclu
            // 
            this.txtAsilBorclu.Location = new System.Drawing.Point(100, 42);
            this.txtAsilBorclu.Size = new System.Drawing.Size(300, 20);
            this.txtAsilBorclu.MenuManager = this.barManager1;
            this.txtAsilBorclu.Name = "txtAsilBorclu";
            this.txtAsilBorclu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtAsilBorclu_ButtonClick);
            this.txtAsilBorclu.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // lbCiroEden
            // 
            this.lbCiroEden.Location = new System.Drawing.Point(420, 45);
            this.lbCiroEden.Name = "lbCiroEden";
            this.lbCiroEden.Text = "Ciro Eden :";
            // 
            // txtCiroEden
            // 
            this.txtCiroEden.Location = new System.Drawing.Point(510, 42);
            this.txtCiroEden.Size = new System.Drawing.Size(300, 20);
            this.txtCiroEden.MenuManager = this.barManager1;
            this.txtCiroEden.Name = "txtCiroEden";
            this.txtCiroEden.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCiroEden_ButtonClick);
            this.txtCiroEden.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 70);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Vade Tarihi :";
            // 
            // txtVadeTarihi
            // 
            this.txtVadeTarihi.Location = new System.Drawing.Point(100, 67);
            this.txtVadeTarihi.Size = new System.Drawing.Size(120, 20);
            this.txtVadeTarihi.MenuManager = this.barManager1;
            this.txtVadeTarihi.Name = "txtVadeTarihi";
            this.txtVadeTarihi.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(230, 70);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Text = "Vade Günü :";
            // 
            // txtVadeGunu
            // 
            this.txtVadeGunu.Location = new System.Drawing.Point(310, 67);
            this.txtVadeGunu.Size = new System.Drawing.Size(60, 20);
            this.txtVadeGunu.MenuManager = this.barManager1;
            this.txtVadeGunu.Name = "txtVadeGunu";
            this.txtVadeGunu.Leave += new System.EventHandler(this.txtVadeGunu_Leave);
            // 
            // lbOdemeTarihi
            // 
            this.lbOdemeTarihi.Location = new System.Drawing.Point(420, 70);
            this.lbOdemeTarihi.Name = "lbOdemeTarihi";
            this.lbOdemeTarihi.Text = "Ödeme Tarihi :";
            // 
            // txtOdemeTarihi
            // 
            this.txtOdemeTarihi.Location = new System.Drawing.Point(510, 67);
            this.txtOdemeTarihi.Size = new System.Drawing.Size(120, 20);
            this.txtOdemeTarihi.MenuManager = this.barManager1;
            this.txtOdemeTarihi.Name = "txtOdemeTarihi";
            this.txtOdemeTarihi.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 95);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Tutar :";
            // 
            // txtTutar
            // 
            this.txtTutar.Location = new System.Drawing.Point(100, 92);
            this.txtTutar.Size = new System.Drawing.Size(160, 20);
            this.txtTutar.MenuManager = this.barManager1;
            this.txtTutar.Name = "txtTutar";
            this.txtTutar.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(420, 95);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Text = "Hesap No :";
            // 
            // txtHesapNo
            // 
            this.txtHesapNo.Location = new System.Drawing.Point(510, 92);
            this.txtHesapNo.Size = new System.Drawing.Size(300, 20);
            this.txtHesapNo.MenuManager = this.barManager1;
            this.txtHesapNo.Name = "txtHesapNo";
            this.txtHesapNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtHesapNo_ButtonClick);
            this.txtHesapNo.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(10, 120);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "Banka :";
            // 
            // txtBanka
            // 
            this.txtBanka.Location = new System.Drawing.Point(100, 117);
            this.txtBanka.Size = new System.Drawing.Size(300, 20);
            this.txtBanka.MenuManager = this.barManager1;
            this.txtBanka.Name = "txtBanka";
            this.txtBanka.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(420, 120);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "Şube :";
            // 
            // txtSube
            // 
            this.txtSube.Location = new System.Drawing.Point(510, 117);
            this.txtSube.Size = new System.Drawing.Size(300, 20);
            this.txtSube.MenuManager = this.barManager1;
            this.txtSube.Name = "txtSube";
            this.txtSube.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(10, 145);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "Keşide Yeri :";
            // 
            // txtKesideYeri
            // 
            this.txtKesideYeri.Location = new System.Drawing.Point(100, 142);
            this.txtKesideYeri.Size = new System.Drawing.Size(300, 20);
            this.txtKesideYeri.MenuManager = this.barManager1;
            this.txtKesideYeri.Name = "txtKesideYeri";
            this.txtKesideYeri.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(420, 145);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "Seri No :";
            // 
            // txtSeriNo
            // 
            this.txtSeriNo.Location = new System.Drawing.Point(510, 142);
            this.txtSeriNo.Size = new System.Drawing.Size(300, 20);
            this.txtSeriNo.MenuManager = this.barManager1;
            this.txtSeriNo.Name = "txtSeriNo";
            this.txtSeriNo.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(10, 170);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Text = "Takip No :";
            // 
            // txtTakipNo
            // 
            this.txtTakipNo.Location = new System.Drawing.Point(100, 167);
            this.txtTakipNo.Size = new System.Drawing.Size(300, 20);
            this.txtTakipNo.MenuManager = this.barManager1;
            this.txtTakipNo.Name = "txtTakipNo";
            this.txtTakipNo.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(420, 170);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "İşlem Kodu :";
            // 
            // txtRaporKodu
            // 
            this.txtRaporKodu.Location = new System.Drawing.Point(510, 167);
            this.txtRaporKodu.Size = new System.Drawing.Size(300, 20);
            this.txtRaporKodu.MenuManager = this.barManager1;
            this.txtRaporKodu.Name = "txtRaporKodu";
            this.txtRaporKodu.Properties.Buttons.Clear();
            this.txtRaporKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) });
            this.txtRaporKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtRaporKodu_ButtonClick);
            this.txtRaporKodu.Leave += new System.EventHandler(this.txtRaporKodu_Leave);
            this.txtRaporKodu.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // txtCariHareketineIslensin
            // 
            this.txtCariHareketineIslensin.Location = new System.Drawing.Point(98, 195);
            this.txtCariHareketineIslensin.Size = new System.Drawing.Size(200, 19);
            this.txtCariHareketineIslensin.MenuManager = this.barManager1;
            this.txtCariHareketineIslensin.Name = "txtCariHareketineIslensin";
            this.txtCariHareketineIslensin.Properties.Caption = "Cari hareketine işlensin";
            this.txtCariHareketineIslensin.CheckedChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // txtHatirlatma
            // 
            this.txtHatirlatma.Location = new System.Drawing.Point(318, 195);
            this.txtHatirlatma.Size = new System.Drawing.Size(200, 19);
            this.txtHatirlatma.MenuManager = this.barManager1;
            this.txtHatirlatma.Name = "txtHatirlatma";
            this.txtHatirlatma.Properties.Caption = "Hatırlatma eklensin";
            this.txtHatirlatma.CheckedChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // txtAciklama1
            // 
            this.txtAciklama1.Location = new System.Drawing.Point(10, 10);
            this.txtAciklama1.Size = new System.Drawing.Size(420, 80);
            this.txtAciklama1.MenuManager = this.barManager1;
            this.txtAciklama1.Name = "txtAciklama1";
            this.txtAciklama1.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(450, 13);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Text = "Kayıt Tarihi :";
            // 
            // txtKayitTarihi_DB
            // 
            this.txtKayitTarihi_DB.Location = new System.Drawing.Point(570, 10);
            this.txtKayitTarihi_DB.Size = new System.Drawing.Size(200, 20);
            this.txtKayitTarihi_DB.MenuManager = this.barManager1;
            this.txtKayitTarihi_DB.Name = "txtKayitTarihi_DB";
            this.txtKayitTarihi_DB.Properties.ReadOnly = true;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(450, 38);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Text = "Kayıt Yapan :";
            // 
            // txtKayitYapanKullanici
            // 
            this.txtKayitYapanKullanici.Location = new System.Drawing.Point(570, 35);
            this.txtKayitYapanKullanici.Size = new System.Drawing.Size(200, 20);
            this.txtKayitYapanKullanici.MenuManager = this.barManager1;
            this.txtKayitYapanKullanici.Name = "txtKayitYapanKullanici";
            this.txtKayitYapanKullanici.Properties.ReadOnly = true;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(450, 63);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Text = "Düzenleme Tarihi :";
            // 
            // txtDuzenlemeTarihi
            // 
            this.txtDuzenlemeTarihi.Location = new System.Drawing.Point(570, 60);
            this.txtDuzenlemeTarihi.Size = new System.Drawing.Size(200, 20);
            this.txtDuzenlemeTarihi.MenuManager = this.barManager1;
            this.txtDuzenlemeTarihi.Name = "txtDuzenlemeTarihi";
            this.txtDuzenlemeTarihi.Properties.ReadOnly = true;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(450, 88);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Text = "Düzenleyen :";
            // 
            // txtDuzenlemeYapanKullanici
            // 
            this.txtDuzenlemeYapanKullanici.Location = new System.Drawing.Point(570, 85);
            this.txtDuzenlemeYapanKullanici.Size = new System.Drawing.Size(200, 20);
            this.txtDuzenlemeYapanKullanici.MenuManager = this.barManager1;
            this.txtDuzenlemeYapanKullanici.Name = "txtDuzenlemeYapanKullanici";
            this.txtDuzenlemeYapanKullanici.Properties.ReadOnly = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ykIslem);
            this.panelControl1.Controls.Add(this.lblOrtalamaValor);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Size = new System.Drawing.Size(1000, 44);
            this.panelControl1.Name = "panelControl1";
            // 
            // ykIslem
            // 
            this.ykIslem.Dock = System.Windows.Forms.DockStyle.Left;
            this.ykIslem.Size = new System.Drawing.Size(520, 40);
            this.ykIslem.Name = "ykIslem";
            // 
            // lblOrtalamaValor
            // 
            this.lblOrtalamaValor.Location = new System.Drawing.Point(530, 14);
            this.lblOrtalamaValor.Size = new System.Drawing.Size(460, 16);
            this.lblOrtalamaValor.Name = "lblOrtalamaValor";
            this.lblOrtalamaValor.Text = "";
            this.lblOrtalamaValor.AutoSize = true;
            // 
            // FrmCekSenet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmCekSenet";
            this.Text = "Çek Senet Girişi";
            this.KeyPreview = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCekSenet_FormClosing);
            this.Load += new System.EventHandler(this.FrmCekSenet_Load);
            this.Shown += new System.EventHandler(this.FrmCekSenet_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmCekSenet_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grKayitlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKayitlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUstBilgi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBordroNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIslemTuru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariUnvani.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKayitTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAsilBorclu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCiroEden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVadeTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVadeGunu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOdemeTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHesapNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBanka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSube.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKesideYeri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeriNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTakipNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRaporKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariHareketineIslensin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHatirlatma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKayitTarihi_DB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKayitYapanKullanici.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDuzenlemeTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDuzenlemeYapanKullanici.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.pnlUstBilgi.ResumeLayout(false);
            this.pnlUstBilgi.PerformLayout();
            this.tabCekSenet.ResumeLayout(false);
            this.tabCekSenet.PerformLayout();
            this.tabGenelBilgiler1.ResumeLayout(false);
            this.tabGenelBilgiler1.PerformLayout();
            this.tabEkBilgiler.ResumeLayout(false);
            this.tabEkBilgiler.PerformLayout();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
