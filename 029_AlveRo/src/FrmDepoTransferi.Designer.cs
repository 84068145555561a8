namespace AlveRo
{
    // Absent from the first commit: the form's fields are declared in FrmDepoTransferi.cs. This sets them
    // up, wires the handlers present in the partial files, and lays the screen out plainly.
    partial class FrmDepoTransferi
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.btnBul = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.ykIslem1 = new MineTra.YKControlIslem();
            this.txtBelgeNo = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTarih = new MineTra.YKTarih();
            this.txtSaat = new DevExpress.XtraEditors.TextEdit();
            this.txtGrupKodu1 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtAciklama1 = new DevExpress.XtraEditors.TextEdit();
            this.button1 = new System.Windows.Forms.Button();
            this.btnStokEkle = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSeriEkle = new DevExpress.XtraEditors.SimpleButton();
            this.grKalemler = new DevExpress.XtraGrid.GridControl();
            this.gvKalemler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.txtOdenecekKdv = new DevExpress.XtraEditors.TextEdit();
            this.txtDovizTuruToplam = new DevExpress.XtraEditors.TextEdit();
            this.txtTLBirim = new DevExpress.XtraEditors.TextEdit();
            this.txtDovizGenelToplam = new DevExpress.XtraEditors.TextEdit();
            this.txtTLGenelToplam = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.txtToplam = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.txtSatirIskontosu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.txtAltIskonto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.txtToplamIskonto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.txtAraToplam = new DevExpress.XtraEditors.TextEdit();
            this.lbHesaplananKdv = new DevExpress.XtraEditors.LabelControl();
            this.txtHesaplananKdv = new DevExpress.XtraEditors.TextEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.txtTevkifatTutari = new DevExpress.XtraEditors.TextEdit();
            this.rpsStoklar2 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.rpsStoklar = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.rpsMiktar = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rpsBirim = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.rpsTutar = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rpsKdv = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rpsKdvDahil = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.rpsDoviz = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.rpsKur = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rpsDepo = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.rpsDepoTransferKodu = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.rpsDepoTransferKoduKombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSira = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStokIsim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarkod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepoTransferKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemelMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemelBirim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKdv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKdvDurumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKdvliBirimFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKdvliTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKdvTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDoviz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDovizFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDovizTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIskonto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIskonto2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIskonto3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIskonto4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIskonto5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIskonto6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndirimTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndirimliTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKdvliIndirimliTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTevkifatPay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTevkifatPayda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLimitUyarisi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEksiBakiyeUyarisi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLimitDisindaIslemiDurdur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEksiBakiyedeIslemiDurdur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEskiMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinimumStok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxsimumStok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaglantiID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGuidID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn78 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn79 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn80 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grKalemler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKalemler)).BeginInit();
            this.SuspendLayout();
            // barManager1: title, list, Excel export and close
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar2 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barStaticItem1, this.btnBul, this.barLargeButtonItem2, this.barLargeButtonItem1 });
            this.barManager1.MainMenu = this.bar2;
            this.bar2.BarName = "Main menu";
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBul),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem1)});
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            this.barStaticItem1.Caption = "Depo Transferi";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            this.btnBul.Caption = "Liste";
            this.btnBul.Id = 1;
            this.btnBul.Name = "btnBul";
            this.btnBul.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBul_ItemClick);
            this.barLargeButtonItem2.Caption = "Excel'e Aktar";
            this.barLargeButtonItem2.Id = 2;
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            this.barLargeButtonItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem2_ItemClick);
            this.barLargeButtonItem1.Caption = "Kapat";
            this.barLargeButtonItem1.Id = 3;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            this.barLargeButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem1_ItemClick);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlTop.Size = new System.Drawing.Size(1000, 40);
            // panelControl1: the header
            this.panelControl1.Controls.Add(this.panelControl4);
            this.panelControl1.Controls.Add(this.ykIslem1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1000, 92);
            this.ykIslem1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ykIslem1.Name = "ykIslem1";
            this.ykIslem1.Size = new System.Drawing.Size(400, 88);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Controls.Add(this.txtBelgeNo);
            this.labelControl3.Location = new System.Drawing.Point(10, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Belge No";
            this.txtBelgeNo.Location = new System.Drawing.Point(120, 10);
            this.txtBelgeNo.Name = "txtBelgeNo";
            this.txtBelgeNo.Size = new System.Drawing.Size(150, 20);
            this.panelControl4.Controls.Add(this.labelControl4);
            this.panelControl4.Controls.Add(this.txtTarih);
            this.labelControl4.Location = new System.Drawing.Point(10, 39);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Tarih";
            this.txtTarih.Location = new System.Drawing.Point(120, 36);
            this.txtTarih.Name = "txtTarih";
            this.txtTarih.Size = new System.Drawing.Size(100, 20);
            this.panelControl4.Controls.Add(this.labelControl9);
            this.panelControl4.Controls.Add(this.txtSaat);
            this.labelControl9.Location = new System.Drawing.Point(10, 65);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "Saat";
            this.txtSaat.Location = new System.Drawing.Point(120, 62);
            this.txtSaat.Name = "txtSaat";
            this.txtSaat.Size = new System.Drawing.Size(60, 20);
            this.panelControl4.Controls.Add(this.labelControl1);
            this.panelControl4.Controls.Add(this.txtGrupKodu1);
            this.labelControl1.Location = new System.Drawing.Point(300, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Depo Transfer Kodu";
            this.txtGrupKodu1.Location = new System.Drawing.Point(410, 10);
            this.txtGrupKodu1.Name = "txtGrupKodu1";
            this.txtGrupKodu1.Size = new System.Drawing.Size(150, 20);
            this.panelControl4.Controls.Add(this.labelControl29);
            this.panelControl4.Controls.Add(this.txtAciklama1);
            this.labelControl29.Location = new System.Drawing.Point(300, 39);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Text = "Açıklama";
            this.txtAciklama1.Location = new System.Drawing.Point(410, 36);
            this.txtAciklama1.Name = "txtAciklama1";
            this.txtAciklama1.Size = new System.Drawing.Size(260, 20);
            this.panelControl4.Controls.Add(this.button1);
            this.txtBelgeNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.txtBelgeNo.Leave += new System.EventHandler(this.txtBelgeNo_Leave);
            this.txtSaat.Properties.Mask.EditMask = "t";
            this.txtSaat.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            // Button 0 picks a code from the lookup, button 1 adds a new code.
            this.txtGrupKodu1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.txtGrupKodu1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtGrupKodu1_ButtonClick);
            this.button1.Location = new System.Drawing.Point(565, 9);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 23);
            this.button1.Text = "Satırlara Uygula";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // panelControl2: the lines
            this.panelControl2.Controls.Add(this.grKalemler);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Name = "panelControl2";
            this.panelControl3.Controls.Add(this.btnStokEkle);
            this.panelControl3.Controls.Add(this.simpleButton1);
            this.panelControl3.Controls.Add(this.btnSeriEkle);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1000, 32);
            this.btnStokEkle.Location = new System.Drawing.Point(5, 4);
            this.btnStokEkle.Name = "btnStokEkle";
            this.btnStokEkle.Size = new System.Drawing.Size(100, 23);
            this.btnStokEkle.Text = "Stok Ekle";
            this.btnStokEkle.Click += new System.EventHandler(this.btnStokEkle_Click);
            this.simpleButton1.Location = new System.Drawing.Point(115, 4);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(100, 23);
            this.simpleButton1.Text = "Satır Sil";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            this.btnSeriEkle.Location = new System.Drawing.Point(225, 4);
            this.btnSeriEkle.Name = "btnSeriEkle";
            this.btnSeriEkle.Size = new System.Drawing.Size(100, 23);
            this.btnSeriEkle.Text = "Seri Ekle";
            this.btnSeriEkle.Click += new System.EventHandler(this.btnSeriEkle_Click);
            this.btnSeriEkle.Visible = false;
            this.grKalemler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grKalemler.MainView = this.gvKalemler;
            this.grKalemler.MenuManager = this.barManager1;
            this.grKalemler.Name = "grKalemler";
            this.grKalemler.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpsStoklar2,
            this.rpsStoklar,
            this.rpsMiktar,
            this.rpsBirim,
            this.rpsTutar,
            this.rpsKdv,
            this.rpsKdvDahil,
            this.rpsDoviz,
            this.rpsKur,
            this.rpsDepo,
            this.rpsDepoTransferKodu,
            this.rpsDepoTransferKoduKombo});
            this.grKalemler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvKalemler });
            this.gvKalemler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colSira,
            this.colStokKodu,
            this.colStokIsim,
            this.colBarkod,
            this.colDepo,
            this.colDepo2,
            this.colDepoTransferKodu,
            this.colMiktar,
            this.colBirim,
            this.colTemelMiktar,
            this.colTemelBirim,
            this.colFiyat,
            this.colKdv,
            this.colKdvDurumu,
            this.colKdvliBirimFiyat,
            this.colKdvliTutar,
            this.colKdvTutari,
            this.colDoviz,
            this.colKur,
            this.colDovizFiyat,
            this.colDovizTutari,
            this.colIskonto1,
            this.colIskonto2,
            this.colIskonto3,
            this.colIskonto4,
            this.colIskonto5,
            this.colIskonto6,
            this.colTutar,
            this.colIndirimTutari,
            this.colIndirimliTutar,
            this.colKdvliIndirimliTutar,
            this.colVade,
            this.colTevkifatPay,
            this.colTevkifatPayda,
            this.colAciklama1,
            this.colAciklama2,
            this.colAciklama3,
            this.colAciklama4,
            this.colSeri,
            this.colLimitUyarisi,
            this.colEksiBakiyeUyarisi,
            this.colLimitDisindaIslemiDurdur,
            this.colEksiBakiyedeIslemiDurdur,
            this.colEskiMiktar,
            this.colMinimumStok,
            this.colMaxsimumStok,
            this.colBaglantiID,
            this.colGuidID});
            this.gvKalemler.GridControl = this.grKalemler;
            this.gvKalemler.Name = "gvKalemler";
            this.gvKalemler.OptionsView.ShowGroupPanel = false;
            this.gvKalemler.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvKalemler_CellValueChanged);
            this.gvKalemler.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvKalemler_FocusedRowChanged);
            this.gvKalemler.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvKalemler_KeyDown);
            this.gvKalemler.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvKalemler_RowStyle);
            this.gvKalemler.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvKalemler_ValidatingEditor);
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colSira.Caption = "Sıra";
            this.colSira.FieldName = "Sira";
            this.colSira.Name = "colSira";
            this.colSira.Visible = true;
            this.colSira.VisibleIndex = 0;
            this.colStokKodu.Caption = "Stok Kodu";
            this.colStokKodu.FieldName = "StokKod";
            this.colStokKodu.Name = "colStokKodu";
            this.colStokKodu.ColumnEdit = this.rpsStoklar2;
            this.colStokKodu.Visible = true;
            this.colStokKodu.VisibleIndex = 1;
            this.colStokIsim.Caption = "Stok İsmi";
            this.colStokIsim.FieldName = "StokIsim";
            this.colStokIsim.Name = "colStokIsim";
            this.colStokIsim.ColumnEdit = this.rpsStoklar;
            this.colStokIsim.Visible = true;
            this.colStokIsim.VisibleIndex = 2;
            this.colBarkod.Caption = "Barkod";
            this.colBarkod.FieldName = "Barkod";
            this.colBarkod.Name = "colBarkod";
            this.colBarkod.Visible = true;
            this.colBarkod.VisibleIndex = 3;
            this.colDepo.Caption = "Çıkış Deposu";
            this.colDepo.FieldName = "DepoID";
            this.colDepo.Name = "colDepo";
            this.colDepo.ColumnEdit = this.rpsDepo;
            this.colDepo2.Caption = "Giriş Deposu";
            this.colDepo2.FieldName = "DepoID2";
            this.colDepo2.Name = "colDepo2";
            this.colDepo2.ColumnEdit = this.rpsDepo;
            this.colDepo2.Visible = true;
            this.colDepo2.VisibleIndex = 4;
            this.colDepoTransferKodu.Caption = "Depo Transfer Kodu";
            this.colDepoTransferKodu.FieldName = "DepoTransferKodu";
            this.colDepoTransferKodu.Name = "colDepoTransferKodu";
            this.colDepoTransferKodu.ColumnEdit = this.rpsDepoTransferKodu;
            this.colDepoTransferKodu.Visible = true;
            this.colDepoTransferKodu.VisibleIndex = 5;
            this.colMiktar.Caption = "Miktar";
            this.colMiktar.FieldName = "Miktar";
            this.colMiktar.Name = "colMiktar";
            this.colMiktar.ColumnEdit = this.rpsMiktar;
            this.colMiktar.Visible = true;
            this.colMiktar.VisibleIndex = 6;
            this.colBirim.Caption = "Birim";
            this.colBirim.FieldName = "Birim";
            this.colBirim.Name = "colBirim";
            this.colBirim.ColumnEdit = this.rpsBirim;
            this.colBirim.Visible = true;
            this.colBirim.VisibleIndex = 7;
            this.colTemelMiktar.Caption = "Temel Miktar";
            this.colTemelMiktar.FieldName = "TemelMiktar";
            this.colTemelMiktar.Name = "colTemelMiktar";
            this.colTemelBirim.Caption = "Temel Birim";
            this.colTemelBirim.FieldName = "TemelBirim";
            this.colTemelBirim.Name = "colTemelBirim";
            this.colFiyat.Caption = "Fiyat";
            this.colFiyat.FieldName = "Fiyat";
            this.colFiyat.Name = "colFiyat";
            this.colFiyat.ColumnEdit = this.rpsTutar;
            this.colFiyat.Visible = true;
            this.colFiyat.VisibleIndex = 8;
            this.colKdv.Caption = "Kdv";
            this.colKdv.FieldName = "Kdv";
            this.colKdv.Name = "colKdv";
            this.colKdv.ColumnEdit = this.rpsKdv;
            this.colKdv.Visible = true;
            this.colKdv.VisibleIndex = 9;
            this.colKdvDurumu.Caption = "Kdv Durumu";
            this.colKdvDurumu.FieldName = "KdvDahil";
            this.colKdvDurumu.Name = "colKdvDurumu";
            this.colKdvDurumu.ColumnEdit = this.rpsKdvDahil;
            this.colKdvDurumu.Visible = true;
            this.colKdvDurumu.VisibleIndex = 10;
            this.colKdvliBirimFiyat.Caption = "Kdvli Birim Fiyat";
            this.colKdvliBirimFiyat.FieldName = "KdvliBirimFiyat";
            this.colKdvliBirimFiyat.Name = "colKdvliBirimFiyat";
            this.colKdvliBirimFiyat.ColumnEdit = this.rpsTutar;
            this.colKdvliTutar.Caption = "Kdvli Tutar";
            this.colKdvliTutar.FieldName = "KdvliTutar";
            this.colKdvliTutar.Name = "colKdvliTutar";
            this.colKdvliTutar.ColumnEdit = this.rpsTutar;
            this.colKdvTutari.Caption = "Kdv Tutarı";
            this.colKdvTutari.FieldName = "KdvTutari";
            this.colKdvTutari.Name = "colKdvTutari";
            this.colKdvTutari.ColumnEdit = this.rpsTutar;
            this.colDoviz.Caption = "Döviz";
            this.colDoviz.FieldName = "DovizKod";
            this.colDoviz.Name = "colDoviz";
            this.colDoviz.ColumnEdit = this.rpsDoviz;
            this.colKur.Caption = "Kur";
            this.colKur.FieldName = "Kur";
            this.colKur.Name = "colKur";
            this.colKur.ColumnEdit = this.rpsKur;
            this.colDovizFiyat.Caption = "Döviz Fiyat";
            this.colDovizFiyat.FieldName = "DovizFiyat";
            this.colDovizFiyat.Name = "colDovizFiyat";
            this.colDovizFiyat.ColumnEdit = this.rpsTutar;
            this.colDovizTutari.Caption = "Döviz Tutarı";
            this.colDovizTutari.FieldName = "DovizTutar";
            this.colDovizTutari.Name = "colDovizTutari";
            this.colDovizTutari.ColumnEdit = this.rpsTutar;
            this.colIskonto1.Caption = "İskonto 1";
            this.colIskonto1.FieldName = "Iskonto1";
            this.colIskonto1.Name = "colIskonto1";
            this.colIskonto2.Caption = "İskonto 2";
            this.colIskonto2.FieldName = "Iskonto2";
            this.colIskonto2.Name = "colIskonto2";
            this.colIskonto3.Caption = "İskonto 3";
            this.colIskonto3.FieldName = "Iskonto3";
            this.colIskonto3.Name = "colIskonto3";
            this.colIskonto4.Caption = "İskonto 4";
            this.colIskonto4.FieldName = "Iskonto4";
            this.colIskonto4.Name = "colIskonto4";
            this.colIskonto5.Caption = "İskonto 5";
            this.colIskonto5.FieldName = "Iskonto5";
            this.colIskonto5.Name = "colIskonto5";
            this.colIskonto6.Caption = "İskonto 6";
            this.colIskonto6.FieldName = "Iskonto6";
            this.colIskonto6.Name = "colIskonto6";
            this.colTutar.Caption = "Tutar";
            this.colTutar.FieldName = "Tutar";
            this.colTutar.Name = "colTutar";
            this.colTutar.ColumnEdit = this.rpsTutar;
            this.colTutar.Visible = true;
            this.colTutar.VisibleIndex = 11;
            this.colIndirimTutari.Caption = "İndirim Tutarı";
            this.colIndirimTutari.FieldName = "IndirimTutari";
            this.colIndirimTutari.Name = "colIndirimTutari";
            this.colIndirimTutari.ColumnEdit = this.rpsTutar;
            this.colIndirimliTutar.Caption = "İndirimli Tutar";
            this.colIndirimliTutar.FieldName = "IndirimliTutar";
            this.colIndirimliTutar.Name = "colIndirimliTutar";
            this.colIndirimliTutar.ColumnEdit = this.rpsTutar;
            this.colKdvliIndirimliTutar.Caption = "Kdvli İndirimli Tutar";
            this.colKdvliIndirimliTutar.FieldName = "KdvliIndirimliTutar";
            this.colKdvliIndirimliTutar.Name = "colKdvliIndirimliTutar";
            this.colKdvliIndirimliTutar.ColumnEdit = this.rpsTutar;
            this.colVade.Caption = "Vade";
            this.colVade.FieldName = "Vade";
            this.colVade.Name = "colVade";
            this.colTevkifatPay.Caption = "Tevkifat Pay";
            this.colTevkifatPay.FieldName = "TevkifatPay";
            this.colTevkifatPay.Name = "colTevkifatPay";
            this.colTevkifatPayda.Caption = "Tevkifat Payda";
            this.colTevkifatPayda.FieldName = "TevkifatPayda";
            this.colTevkifatPayda.Name = "colTevkifatPayda";
            this.colAciklama1.Caption = "Açıklama 1";
            this.colAciklama1.FieldName = "Aciklama1";
            this.colAciklama1.Name = "colAciklama1";
            this.colAciklama2.Caption = "Açıklama 2";
            this.colAciklama2.FieldName = "Aciklama2";
            this.colAciklama2.Name = "colAciklama2";
            this.colAciklama3.Caption = "Açıklama 3";
            this.colAciklama3.FieldName = "Aciklama3";
            this.colAciklama3.Name = "colAciklama3";
            this.colAciklama4.Caption = "Açıklama 4";
            this.colAciklama4.FieldName = "Aciklama4";
            this.colAciklama4.Name = "colAciklama4";
            this.colSeri.Caption = "Seri";
            this.colSeri.FieldName = "Seri";
            this.colSeri.Name = "colSeri";
            this.colLimitUyarisi.Caption = "Limit Uyarısı";
            this.colLimitUyarisi.FieldName = "LimitUyarisi";
            this.colLimitUyarisi.Name = "colLimitUyarisi";
            this.colEksiBakiyeUyarisi.Caption = "Eksi Bakiye Uyarısı";
            this.colEksiBakiyeUyarisi.FieldName = "EksiBakiyeUyarisi";
            this.colEksiBakiyeUyarisi.Name = "colEksiBakiyeUyarisi";
            this.colLimitDisindaIslemiDurdur.Caption = "Limit Dışında İşlemi Durdur";
            this.colLimitDisindaIslemiDurdur.FieldName = "LimitDisindaIslemiDurdur";
            this.colLimitDisindaIslemiDurdur.Name = "colLimitDisindaIslemiDurdur";
            this.colEksiBakiyedeIslemiDurdur.Caption = "Eksi Bakiyede İşlemi Durdur";
            this.colEksiBakiyedeIslemiDurdur.FieldName = "EksiBakiyedeIslemiDurdur";
            this.colEksiBakiyedeIslemiDurdur.Name = "colEksiBakiyedeIslemiDurdur";
            this.colEskiMiktar.Caption = "Eski Miktar";
            this.colEskiMiktar.FieldName = "EskiMiktar";
            this.colEskiMiktar.Name = "colEskiMiktar";
            this.colMinimumStok.Caption = "Minimum Stok";
            this.colMinimumStok.FieldName = "MinimumStok";
            this.colMinimumStok.Name = "colMinimumStok";
            this.colMaxsimumStok.Caption = "Maksimum Stok";
            this.colMaxsimumStok.FieldName = "MaxsimumStok";
            this.colMaxsimumStok.Name = "colMaxsimumStok";
            this.colBaglantiID.Caption = "Bağlantı ID";
            this.colBaglantiID.FieldName = "BaglantiID";
            this.colBaglantiID.Name = "colBaglantiID";
            this.colGuidID.Caption = "GuidID";
            this.colGuidID.FieldName = "GuidID";
            this.colGuidID.Name = "colGuidID";
            this.colSira.OptionsColumn.AllowEdit = false;
            this.colTutar.OptionsColumn.AllowEdit = false;
            this.rpsStoklar2.Name = "rpsStoklar2";
            this.rpsStoklar2.DisplayMember = "StokKod";
            this.rpsStoklar2.ValueMember = "StokKod";
            this.rpsStoklar2.View = this.gridView1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.rpsStoklar.Name = "rpsStoklar";
            this.rpsStoklar.DisplayMember = "StokIsim";
            this.rpsStoklar.ValueMember = "StokIsim";
            this.rpsStoklar.View = this.repositoryItemGridLookUpEdit1View;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.rpsMiktar.Name = "rpsMiktar";
            this.rpsBirim.Name = "rpsBirim";
            this.rpsTutar.Name = "rpsTutar";
            this.rpsKdv.Name = "rpsKdv";
            this.rpsKdvDahil.Name = "rpsKdvDahil";
            this.rpsDoviz.Name = "rpsDoviz";
            this.rpsKur.Name = "rpsKur";
            this.rpsDepo.Name = "rpsDepo";
            this.rpsDepo.DisplayMember = "DepoIsim";
            this.rpsDepo.ValueMember = "DepoID";
            this.rpsDepo.View = this.gridView5;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.rpsDepoTransferKodu.Name = "rpsDepoTransferKodu";
            this.rpsDepoTransferKodu.DisplayMember = "GrupKod";
            this.rpsDepoTransferKodu.ValueMember = "GrupKod";
            this.rpsDepoTransferKodu.View = this.gridView2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.rpsDepoTransferKoduKombo.Name = "rpsDepoTransferKoduKombo";
            this.rpsMiktar.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rpsMiktar.Leave += new System.EventHandler(this.rpsMiktar_Leave);
            this.rpsTutar.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rpsKdvDahil.Items.AddRange(new object[] { "Dahil", "Hariç" });
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn78, this.gridColumn79, this.gridColumn80 });
            this.gridColumn78.Caption = "ID";
            this.gridColumn78.FieldName = "DepoID";
            this.gridColumn78.Name = "gridColumn78";
            this.gridColumn79.Caption = "Depo Kodu";
            this.gridColumn79.FieldName = "DepoKod";
            this.gridColumn79.Name = "gridColumn79";
            this.gridColumn79.Visible = true;
            this.gridColumn79.VisibleIndex = 0;
            this.gridColumn80.Caption = "Depo İsmi";
            this.gridColumn80.FieldName = "DepoIsim";
            this.gridColumn80.Name = "gridColumn80";
            this.gridColumn80.Visible = true;
            this.gridColumn80.VisibleIndex = 1;
            // groupControl6: the totals; groupControl8: the grand total
            this.groupControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(1000, 110);
            this.groupControl6.Text = "Toplamlar";
            this.groupControl6.Controls.Add(this.groupControl8);
            this.groupControl6.Controls.Add(this.labelControl33);
            this.groupControl6.Controls.Add(this.txtToplam);
            this.labelControl33.Location = new System.Drawing.Point(10, 28);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Text = "Toplam";
            this.txtToplam.Location = new System.Drawing.Point(120, 25);
            this.txtToplam.Name = "txtToplam";
            this.txtToplam.Properties.ReadOnly = true;
            this.txtToplam.Size = new System.Drawing.Size(130, 20);
            this.groupControl6.Controls.Add(this.labelControl35);
            this.groupControl6.Controls.Add(this.txtSatirIskontosu);
            this.labelControl35.Location = new System.Drawing.Point(10, 48);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Text = "Satır İskontosu";
            this.txtSatirIskontosu.Location = new System.Drawing.Point(120, 45);
            this.txtSatirIskontosu.Name = "txtSatirIskontosu";
            this.txtSatirIskontosu.Properties.ReadOnly = true;
            this.txtSatirIskontosu.Size = new System.Drawing.Size(130, 20);
            this.groupControl6.Controls.Add(this.labelControl46);
            this.groupControl6.Controls.Add(this.txtAltIskonto);
            this.labelControl46.Location = new System.Drawing.Point(10, 68);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Text = "Alt İskonto";
            this.txtAltIskonto.Location = new System.Drawing.Point(120, 65);
            this.txtAltIskonto.Name = "txtAltIskonto";
            this.txtAltIskonto.Properties.ReadOnly = true;
            this.txtAltIskonto.Size = new System.Drawing.Size(130, 20);
            this.groupControl6.Controls.Add(this.labelControl37);
            this.groupControl6.Controls.Add(this.txtToplamIskonto);
            this.labelControl37.Location = new System.Drawing.Point(10, 88);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Text = "Toplam İskonto";
            this.txtToplamIskonto.Location = new System.Drawing.Point(120, 85);
            this.txtToplamIskonto.Name = "txtToplamIskonto";
            this.txtToplamIskonto.Properties.ReadOnly = true;
            this.txtToplamIskonto.Size = new System.Drawing.Size(130, 20);
            this.groupControl6.Controls.Add(this.labelControl34);
            this.groupControl6.Controls.Add(this.txtAraToplam);
            this.labelControl34.Location = new System.Drawing.Point(270, 28);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Text = "Ara Toplam";
            this.txtAraToplam.Location = new System.Drawing.Point(380, 25);
            this.txtAraToplam.Name = "txtAraToplam";
            this.txtAraToplam.Properties.ReadOnly = true;
            this.txtAraToplam.Size = new System.Drawing.Size(130, 20);
            this.groupControl6.Controls.Add(this.lbHesaplananKdv);
            this.groupControl6.Controls.Add(this.txtHesaplananKdv);
            this.lbHesaplananKdv.Location = new System.Drawing.Point(270, 48);
            this.lbHesaplananKdv.Name = "lbHesaplananKdv";
            this.lbHesaplananKdv.Text = "Hesaplanan Kdv";
            this.txtHesaplananKdv.Location = new System.Drawing.Point(380, 45);
            this.txtHesaplananKdv.Name = "txtHesaplananKdv";
            this.txtHesaplananKdv.Properties.ReadOnly = true;
            this.txtHesaplananKdv.Size = new System.Drawing.Size(130, 20);
            this.groupControl6.Controls.Add(this.labelControl36);
            this.groupControl6.Controls.Add(this.txtTevkifatTutari);
            this.labelControl36.Location = new System.Drawing.Point(270, 68);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Text = "Tevkifat Tutarı";
            this.txtTevkifatTutari.Location = new System.Drawing.Point(380, 65);
            this.txtTevkifatTutari.Name = "txtTevkifatTutari";
            this.txtTevkifatTutari.Properties.ReadOnly = true;
            this.txtTevkifatTutari.Size = new System.Drawing.Size(130, 20);
            this.txtOdenecekKdv.Name = "txtOdenecekKdv";
            this.txtOdenecekKdv.Visible = false;
            this.groupControl6.Controls.Add(this.txtOdenecekKdv);
            this.groupControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(300, 106);
            this.groupControl8.Text = "Genel Toplam";
            this.groupControl8.Controls.Add(this.txtTLBirim);
            this.txtTLBirim.Location = new System.Drawing.Point(10, 30);
            this.txtTLBirim.Name = "txtTLBirim";
            this.txtTLBirim.Properties.ReadOnly = true;
            this.txtTLBirim.Size = new System.Drawing.Size(60, 20);
            this.groupControl8.Controls.Add(this.txtTLGenelToplam);
            this.txtTLGenelToplam.Location = new System.Drawing.Point(80, 30);
            this.txtTLGenelToplam.Name = "txtTLGenelToplam";
            this.txtTLGenelToplam.Properties.ReadOnly = true;
            this.txtTLGenelToplam.Size = new System.Drawing.Size(200, 20);
            this.groupControl8.Controls.Add(this.txtDovizTuruToplam);
            this.txtDovizTuruToplam.Location = new System.Drawing.Point(10, 60);
            this.txtDovizTuruToplam.Name = "txtDovizTuruToplam";
            this.txtDovizTuruToplam.Properties.ReadOnly = true;
            this.txtDovizTuruToplam.Size = new System.Drawing.Size(60, 20);
            this.groupControl8.Controls.Add(this.txtDovizGenelToplam);
            this.txtDovizGenelToplam.Location = new System.Drawing.Point(80, 60);
            this.txtDovizGenelToplam.Name = "txtDovizGenelToplam";
            this.txtDovizGenelToplam.Properties.ReadOnly = true;
            this.txtDovizGenelToplam.Size = new System.Drawing.Size(200, 20);
            this.txtTLBirim.Text = "TL";
            // FrmDepoTransferi
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.groupControl6);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "FrmDepoTransferi";
            this.Text = "Depo Transferi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDepoTransferi_FormClosing);
            this.Load += new System.EventHandler(this.FrmDepoTransferi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grKalemler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKalemler)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
