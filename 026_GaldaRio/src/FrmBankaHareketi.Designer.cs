namespace GaldaRio
{
    partial class FrmBankaHareketi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBankaHareketi));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.btnYazdir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnOnizleme = new DevExpress.XtraBars.BarButtonItem();
            this.btnAyarlar = new DevExpress.XtraBars.BarButtonItem();
            this.btnCikis = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabBos = new DevExpress.XtraTab.XtraTabPage();
            this.tabKasa = new DevExpress.XtraTab.XtraTabPage();
            this.txtKasa = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnKurDegis = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtHesapAdi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtHesapKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtIslemTipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtIslemTarihi = new MineTra.YKTarih();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtDovizBirim = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtGC = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtAciklama = new DevExpress.XtraEditors.TextEdit();
            this.txtBelgeNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPlasiyer = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTutar = new MineTra.MyControls.MyAmountEdit();
            this.txtDovizTutar = new MineTra.MyControls.MyAmountEdit();
            this.txtRaporKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.txtBanka = new DevExpress.XtraEditors.TextEdit();
            this.txtSube = new DevExpress.XtraEditors.TextEdit();
            this.cbDoviz = new DevExpress.XtraEditors.CheckEdit();
            this.lbDTutar = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grBankaHareketleri = new DevExpress.XtraGrid.GridControl();
            this.gvBankaHareketleri = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIslemTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBelgeNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIslemTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsMiktar = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKayitTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRaporKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRaporKoduID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSira = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGuid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKur = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coldovizKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDovizID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDovizli = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDovizTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.ykIslem = new MineTra.YKControlIslem();
            this.txtToplamBakiye = new DevExpress.XtraEditors.TextEdit();
            this.txtToplamGelir = new DevExpress.XtraEditors.TextEdit();
            this.txtToplamGider = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabKasa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKasa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHesapAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHesapKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIslemTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIslemTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIslemTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDovizBirim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlasiyer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDovizTutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRaporKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBanka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSube.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDoviz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grBankaHareketleri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBankaHareketleri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsMiktar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToplamBakiye.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToplamGelir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToplamGider.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowItemAnimatedHighlighting = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.CloseButtonAffectAllTabs = false;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.btnCikis,
            this.btnYazdir,
            this.barSubItem1,
            this.btnOnizleme,
            this.btnAyarlar});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 8;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnYazdir, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCikis, true)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 2";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Banka Hareketi";
            this.barStaticItem1.Id = 2;
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.LeftIndent = 5;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.RightIndent = 5;
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnYazdir
            // 
            this.btnYazdir.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnYazdir.Caption = "Yazdır";
            this.btnYazdir.Glyph = ((System.Drawing.Image)(resources.GetObject("btnYazdir.Glyph")));
            this.btnYazdir.Id = 4;
            this.btnYazdir.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYazdir.ItemAppearance.Normal.Options.UseFont = true;
            this.btnYazdir.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnYazdir.LargeGlyph")));
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYazdir_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem1.Caption = "Önizleme";
            this.barSubItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItem1.Glyph")));
            this.barSubItem1.Id = 5;
            this.barSubItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barSubItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOnizleme),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAyarlar)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // btnOnizleme
            // 
            this.btnOnizleme.Caption = "Önizleme";
            this.btnOnizleme.Id = 6;
            this.btnOnizleme.Name = "btnOnizleme";
            this.btnOnizleme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOnizleme_ItemClick);
            // 
            // btnAyarlar
            // 
            this.btnAyarlar.Caption = "Ayarlar";
            this.btnAyarlar.Id = 7;
            this.btnAyarlar.Name = "btnAyarlar";
            this.btnAyarlar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAyarlar_ItemClick);
            // 
            // btnCikis
            // 
            this.btnCikis.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnCikis.Caption = "Kapat";
            this.btnCikis.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCikis.Glyph")));
            this.btnCikis.Id = 3;
            this.btnCikis.ItemAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnCikis.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnCikis.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnCikis.ItemAppearance.Normal.Options.UseFont = true;
            this.btnCikis.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCikis.LargeGlyph")));
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCikis_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1080, 56);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 662);
            this.barDockControlBottom.Size = new System.Drawing.Size(1080, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 56);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 606);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1080, 56);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 606);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.xtraTabControl1);
            this.panelControl1.Controls.Add(this.btnKurDegis);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.txtHesapAdi);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.txtHesapKodu);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txtIslemTipi);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtIslemTarihi);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.txtDovizBirim);
            this.panelControl1.Controls.Add(this.txtGC);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.txtAciklama);
            this.panelControl1.Controls.Add(this.txtBelgeNo);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtPlasiyer);
            this.panelControl1.Controls.Add(this.txtTutar);
            this.panelControl1.Controls.Add(this.txtDovizTutar);
            this.panelControl1.Controls.Add(this.txtRaporKodu);
            this.panelControl1.Controls.Add(this.txtBanka);
            this.panelControl1.Controls.Add(this.txtSube);
            this.panelControl1.Controls.Add(this.cbDoviz);
            this.panelControl1.Controls.Add(this.lbDTutar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 56);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1080, 109);
            this.panelControl1.TabIndex = 4;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.xtraTabControl1.Location = new System.Drawing.Point(730, 41);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabBos;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(253, 36);
            this.xtraTabControl1.TabIndex = 1029;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabBos,
            this.tabKasa});
            this.xtraTabControl1.TabStop = false;
            // 
            // tabBos
            // 
            this.tabBos.Name = "tabBos";
            this.tabBos.Size = new System.Drawing.Size(247, 30);
            // 
            // tabKasa
            // 
            this.tabKasa.Controls.Add(this.txtKasa);
            this.tabKasa.Name = "tabKasa";
            this.tabKasa.Size = new System.Drawing.Size(247, 30);
            // 
            // txtKasa
            // 
            this.txtKasa.Location = new System.Drawing.Point(3, 6);
            this.txtKasa.Name = "txtKasa";
            this.txtKasa.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.txtKasa.Properties.Appearance.Options.UseFont = true;
            this.txtKasa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtKasa.Properties.DisplayMember = "KasaIsim";
            this.txtKasa.Properties.NullText = "";
            this.txtKasa.Properties.ValueMember = "KasaID";
            this.txtKasa.Properties.View = this.gridView3;
            this.txtKasa.Size = new System.Drawing.Size(241, 20);
            this.txtKasa.TabIndex = 13;
            this.txtKasa.Tag = "-1";
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "KasaID";
            this.gridColumn29.FieldName = "KasaID";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowShowHide = false;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Kasa Kod";
            this.gridColumn30.FieldName = "KasaKod";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 0;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Kasa İsim";
            this.gridColumn31.FieldName = "KasaIsim";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 1;
            // 
            // btnKurDegis
            // 
            this.btnKurDegis.Image = ((System.Drawing.Image)(resources.GetObject("btnKurDegis.Image")));
            this.btnKurDegis.Location = new System.Drawing.Point(713, 89);
            this.btnKurDegis.Name = "btnKurDegis";
            this.btnKurDegis.Size = new System.Drawing.Size(20, 20);
            this.btnKurDegis.TabIndex = 65;
            this.btnKurDegis.Visible = false;
            this.btnKurDegis.Click += new System.EventHandler(this.btnKurDegis_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl9.Location = new System.Drawing.Point(617, 0);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(56, 13);
            this.labelControl9.TabIndex = 64;
            this.labelControl9.Text = "Hesap Adı";
            // 
            // txtHesapAdi
            // 
            this.txtHesapAdi.Location = new System.Drawing.Point(617, 15);
            this.txtHesapAdi.MenuManager = this.barManager1;
            this.txtHesapAdi.Name = "txtHesapAdi";
            this.txtHesapAdi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtHesapAdi.Properties.Appearance.Options.UseFont = true;
            this.txtHesapAdi.Properties.ReadOnly = true;
            this.txtHesapAdi.Size = new System.Drawing.Size(269, 20);
            this.txtHesapAdi.TabIndex = 63;
            this.txtHesapAdi.TabStop = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl8.Location = new System.Drawing.Point(6, 0);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(66, 13);
            this.labelControl8.TabIndex = 62;
            this.labelControl8.Text = "Hesap Kodu";
            // 
            // txtHesapKodu
            // 
            this.txtHesapKodu.Location = new System.Drawing.Point(6, 15);
            this.txtHesapKodu.MenuManager = this.barManager1;
            this.txtHesapKodu.Name = "txtHesapKodu";
            this.txtHesapKodu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtHesapKodu.Properties.Appearance.Options.UseFont = true;
            this.txtHesapKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.txtHesapKodu.Size = new System.Drawing.Size(194, 20);
            this.txtHesapKodu.TabIndex = 0;
            this.txtHesapKodu.Tag = "-1";
            this.txtHesapKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtHesapKodu_ButtonClick);
            this.txtHesapKodu.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            this.txtHesapKodu.Leave += new System.EventHandler(this.txtHesapKodu_Leave);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl6.Location = new System.Drawing.Point(425, 0);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(28, 13);
            this.labelControl6.TabIndex = 60;
            this.labelControl6.Text = "Şube";
            // 
            // txtIslemTipi
            // 
            this.txtIslemTipi.EditValue = "Devir";
            this.txtIslemTipi.Location = new System.Drawing.Point(617, 52);
            this.txtIslemTipi.MenuManager = this.barManager1;
            this.txtIslemTipi.Name = "txtIslemTipi";
            this.txtIslemTipi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtIslemTipi.Properties.Appearance.Options.UseFont = true;
            this.txtIslemTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtIslemTipi.Properties.Items.AddRange(new object[] {
            "Devir",
            "Masraf",
            "Faiz",
            "Kasa"});
            this.txtIslemTipi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtIslemTipi.Size = new System.Drawing.Size(96, 20);
            this.txtIslemTipi.TabIndex = 6;
            this.txtIslemTipi.SelectedIndexChanged += new System.EventHandler(this.txtIslemTipi_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Location = new System.Drawing.Point(618, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 13);
            this.labelControl2.TabIndex = 57;
            this.labelControl2.Text = "İşlem Tipi";
            // 
            // txtIslemTarihi
            // 
            this.txtIslemTarihi.EditValue = null;
            this.txtIslemTarihi.Location = new System.Drawing.Point(6, 52);
            this.txtIslemTarihi.MenuManager = this.barManager1;
            this.txtIslemTarihi.Name = "txtIslemTarihi";
            this.txtIslemTarihi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtIslemTarihi.Properties.Appearance.Options.UseFont = true;
            this.txtIslemTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtIslemTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtIslemTarihi.Properties.Mask.EditMask = "99/99/0000";
            this.txtIslemTarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtIslemTarihi.Properties.MinValue = new System.DateTime(1904, 2, 8, 15, 55, 7, 338);
            this.txtIslemTarihi.Size = new System.Drawing.Size(97, 20);
            this.txtIslemTarihi.TabIndex = 1;
            this.txtIslemTarihi.EditValueChanged += new System.EventHandler(this.txtIslemTarihi_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl7.Location = new System.Drawing.Point(457, 39);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(31, 13);
            this.labelControl7.TabIndex = 55;
            this.labelControl7.Text = "Tutar";
            // 
            // txtDovizBirim
            // 
            this.txtDovizBirim.Location = new System.Drawing.Point(617, 89);
            this.txtDovizBirim.MenuManager = this.barManager1;
            this.txtDovizBirim.Name = "txtDovizBirim";
            this.txtDovizBirim.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtDovizBirim.Properties.Appearance.Options.UseFont = true;
            this.txtDovizBirim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 5, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.txtDovizBirim.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDovizBirim.Size = new System.Drawing.Size(96, 20);
            this.txtDovizBirim.TabIndex = 48;
            this.txtDovizBirim.Tag = "-1";
            this.txtDovizBirim.Visible = false;
            this.txtDovizBirim.SelectedIndexChanged += new System.EventHandler(this.txtDovizBirim_SelectedIndexChanged);
            this.txtDovizBirim.EditValueChanged += new System.EventHandler(this.txtDovizBirim_EditValueChanged);
            // 
            // txtGC
            // 
            this.txtGC.EditValue = "G";
            this.txtGC.Location = new System.Drawing.Point(330, 51);
            this.txtGC.MenuManager = this.barManager1;
            this.txtGC.Name = "txtGC";
            this.txtGC.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtGC.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGC.Properties.Appearance.Options.UseBackColor = true;
            this.txtGC.Properties.Appearance.Options.UseFont = true;
            this.txtGC.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("G", "Gelir"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("C", "Gider")});
            this.txtGC.Size = new System.Drawing.Size(120, 21);
            this.txtGC.TabIndex = 4;
            this.txtGC.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl12.Location = new System.Drawing.Point(991, 59);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(45, 13);
            this.labelControl12.TabIndex = 54;
            this.labelControl12.Text = "Plasiyer";
            this.labelControl12.Visible = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl11.Location = new System.Drawing.Point(201, 39);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(65, 13);
            this.labelControl11.TabIndex = 53;
            this.labelControl11.Text = "Rapor Kodu";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(109, 74);
            this.txtAciklama.MenuManager = this.barManager1;
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtAciklama.Properties.Appearance.Options.UseFont = true;
            this.txtAciklama.Size = new System.Drawing.Size(341, 20);
            this.txtAciklama.TabIndex = 7;
            this.txtAciklama.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // txtBelgeNo
            // 
            this.txtBelgeNo.Location = new System.Drawing.Point(109, 52);
            this.txtBelgeNo.MenuManager = this.barManager1;
            this.txtBelgeNo.Name = "txtBelgeNo";
            this.txtBelgeNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtBelgeNo.Properties.Appearance.Options.UseFont = true;
            this.txtBelgeNo.Size = new System.Drawing.Size(91, 20);
            this.txtBelgeNo.TabIndex = 2;
            this.txtBelgeNo.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl5.Location = new System.Drawing.Point(54, 78);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 13);
            this.labelControl5.TabIndex = 52;
            this.labelControl5.Text = "Açıklama";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl4.Location = new System.Drawing.Point(109, 39);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 13);
            this.labelControl4.TabIndex = 51;
            this.labelControl4.Text = "Belge No";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl3.Location = new System.Drawing.Point(6, 39);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(67, 13);
            this.labelControl3.TabIndex = 42;
            this.labelControl3.Text = "İşlem Tarihi";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl1.Location = new System.Drawing.Point(201, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(35, 13);
            this.labelControl1.TabIndex = 39;
            this.labelControl1.Text = "Banka";
            // 
            // txtPlasiyer
            // 
            this.txtPlasiyer.Location = new System.Drawing.Point(989, 75);
            this.txtPlasiyer.MenuManager = this.barManager1;
            this.txtPlasiyer.Name = "txtPlasiyer";
            this.txtPlasiyer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtPlasiyer.Properties.Appearance.Options.UseFont = true;
            this.txtPlasiyer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.txtPlasiyer.Size = new System.Drawing.Size(193, 20);
            this.txtPlasiyer.TabIndex = 50;
            this.txtPlasiyer.Visible = false;
            this.txtPlasiyer.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // txtTutar
            // 
            this.txtTutar.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTutar.Location = new System.Drawing.Point(456, 52);
            this.txtTutar.MenuManager = this.barManager1;
            this.txtTutar.Name = "txtTutar";
            this.txtTutar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtTutar.Properties.Appearance.Options.UseFont = true;
            this.txtTutar.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTutar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTutar.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtTutar.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            720896});
            this.txtTutar.Properties.Mask.EditMask = "N2";
            this.txtTutar.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTutar.Properties.NullText = "0";
            this.txtTutar.Size = new System.Drawing.Size(160, 20);
            this.txtTutar.TabIndex = 5;
            this.txtTutar.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // txtDovizTutar
            // 
            this.txtDovizTutar.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDovizTutar.Location = new System.Drawing.Point(457, 89);
            this.txtDovizTutar.MenuManager = this.barManager1;
            this.txtDovizTutar.Name = "txtDovizTutar";
            this.txtDovizTutar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtDovizTutar.Properties.Appearance.Options.UseFont = true;
            this.txtDovizTutar.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDovizTutar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDovizTutar.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtDovizTutar.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            720896});
            this.txtDovizTutar.Properties.Mask.EditMask = "N2";
            this.txtDovizTutar.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDovizTutar.Properties.NullText = "0";
            this.txtDovizTutar.Size = new System.Drawing.Size(159, 20);
            this.txtDovizTutar.TabIndex = 47;
            this.txtDovizTutar.Visible = false;
            this.txtDovizTutar.EditValueChanged += new System.EventHandler(this.txtDovizTutar_EditValueChanged);
            // 
            // txtRaporKodu
            // 
            this.txtRaporKodu.Location = new System.Drawing.Point(201, 52);
            this.txtRaporKodu.MenuManager = this.barManager1;
            this.txtRaporKodu.Name = "txtRaporKodu";
            this.txtRaporKodu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtRaporKodu.Properties.Appearance.Options.UseFont = true;
            this.txtRaporKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "+", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.txtRaporKodu.Size = new System.Drawing.Size(125, 20);
            this.txtRaporKodu.TabIndex = 3;
            this.txtRaporKodu.Tag = "-1";
            this.txtRaporKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtRaporKodu_ButtonClick);
            this.txtRaporKodu.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            this.txtRaporKodu.Leave += new System.EventHandler(this.txtRaporKodu_Leave);
            // 
            // txtBanka
            // 
            this.txtBanka.Location = new System.Drawing.Point(201, 15);
            this.txtBanka.MenuManager = this.barManager1;
            this.txtBanka.Name = "txtBanka";
            this.txtBanka.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtBanka.Properties.Appearance.Options.UseFont = true;
            this.txtBanka.Properties.ReadOnly = true;
            this.txtBanka.Size = new System.Drawing.Size(221, 20);
            this.txtBanka.TabIndex = 38;
            this.txtBanka.TabStop = false;
            // 
            // txtSube
            // 
            this.txtSube.Location = new System.Drawing.Point(423, 15);
            this.txtSube.MenuManager = this.barManager1;
            this.txtSube.Name = "txtSube";
            this.txtSube.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtSube.Properties.Appearance.Options.UseFont = true;
            this.txtSube.Properties.ReadOnly = true;
            this.txtSube.Size = new System.Drawing.Size(193, 20);
            this.txtSube.TabIndex = 59;
            this.txtSube.TabStop = false;
            // 
            // cbDoviz
            // 
            this.cbDoviz.Location = new System.Drawing.Point(455, 72);
            this.cbDoviz.MenuManager = this.barManager1;
            this.cbDoviz.Name = "cbDoviz";
            this.cbDoviz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cbDoviz.Properties.Appearance.Options.UseFont = true;
            this.cbDoviz.Properties.Caption = "Döviz";
            this.cbDoviz.Size = new System.Drawing.Size(53, 19);
            this.cbDoviz.TabIndex = 46;
            this.cbDoviz.Visible = false;
            this.cbDoviz.CheckedChanged += new System.EventHandler(this.cbDoviz_CheckedChanged);
            this.cbDoviz.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // lbDTutar
            // 
            this.lbDTutar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbDTutar.Location = new System.Drawing.Point(509, 75);
            this.lbDTutar.Name = "lbDTutar";
            this.lbDTutar.Size = new System.Drawing.Size(31, 13);
            this.lbDTutar.TabIndex = 56;
            this.lbDTutar.Text = "Tutar";
            this.lbDTutar.Visible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grBankaHareketleri);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 165);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1080, 497);
            this.panelControl2.TabIndex = 5;
            // 
            // grBankaHareketleri
            // 
            this.grBankaHareketleri.Cursor = System.Windows.Forms.Cursors.Default;
            this.grBankaHareketleri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grBankaHareketleri.Location = new System.Drawing.Point(2, 2);
            this.grBankaHareketleri.MainView = this.gvBankaHareketleri;
            this.grBankaHareketleri.MenuManager = this.barManager1;
            this.grBankaHareketleri.Name = "grBankaHareketleri";
            this.grBankaHareketleri.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpsMiktar,
            this.repositoryItemTextEdit1});
            this.grBankaHareketleri.Size = new System.Drawing.Size(1076, 422);
            this.grBankaHareketleri.TabIndex = 0;
            this.grBankaHareketleri.TabStop = false;
            this.grBankaHareketleri.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBankaHareketleri});
            // 
            // gvBankaHareketleri
            // 
            this.gvBankaHareketleri.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gvBankaHareketleri.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvBankaHareketleri.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gvBankaHareketleri.Appearance.Row.Options.UseFont = true;
            this.gvBankaHareketleri.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colIslemTarihi,
            this.colBelgeNo,
            this.colIslemTipi,
            this.colGC,
            this.colTutar,
            this.colAciklama,
            this.colKayitTarihi,
            this.colRaporKodu,
            this.colRaporKoduID,
            this.colBakiye,
            this.colSira,
            this.colGuid,
            this.colKur,
            this.coldovizKod,
            this.colDovizID,
            this.colDovizli,
            this.colDovizTutar});
            this.gvBankaHareketleri.GridControl = this.grBankaHareketleri;
            this.gvBankaHareketleri.Name = "gvBankaHareketleri";
            this.gvBankaHareketleri.OptionsBehavior.Editable = false;
            this.gvBankaHareketleri.OptionsCustomization.AllowFilter = false;
            this.gvBankaHareketleri.OptionsCustomization.AllowSort = false;
            this.gvBankaHareketleri.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvBankaHareketleri.OptionsView.ShowGroupPanel = false;
            this.gvBankaHareketleri.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvBankaHareketleri_CustomDrawCell);
            this.gvBankaHareketleri.DoubleClick += new System.EventHandler(this.gvBankaHareketleri_DoubleClick);
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowShowHide = false;
            // 
            // colIslemTarihi
            // 
            this.colIslemTarihi.Caption = "İşlem Tarihi";
            this.colIslemTarihi.DisplayFormat.FormatString = "G";
            this.colIslemTarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colIslemTarihi.FieldName = "IslemTarihi";
            this.colIslemTarihi.Name = "colIslemTarihi";
            this.colIslemTarihi.Visible = true;
            this.colIslemTarihi.VisibleIndex = 0;
            this.colIslemTarihi.Width = 87;
            // 
            // colBelgeNo
            // 
            this.colBelgeNo.Caption = "Belge No";
            this.colBelgeNo.FieldName = "BelgeNo";
            this.colBelgeNo.Name = "colBelgeNo";
            this.colBelgeNo.Visible = true;
            this.colBelgeNo.VisibleIndex = 1;
            this.colBelgeNo.Width = 109;
            // 
            // colIslemTipi
            // 
            this.colIslemTipi.Caption = "İşlem Tipi";
            this.colIslemTipi.FieldName = "IslemTipi";
            this.colIslemTipi.Name = "colIslemTipi";
            this.colIslemTipi.Visible = true;
            this.colIslemTipi.VisibleIndex = 2;
            this.colIslemTipi.Width = 89;
            // 
            // colGC
            // 
            this.colGC.Caption = "Giriş Çıkış";
            this.colGC.FieldName = "GC";
            this.colGC.Name = "colGC";
            this.colGC.Visible = true;
            this.colGC.VisibleIndex = 3;
            this.colGC.Width = 112;
            // 
            // colTutar
            // 
            this.colTutar.AppearanceCell.Options.UseTextOptions = true;
            this.colTutar.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTutar.Caption = "Tutar";
            this.colTutar.ColumnEdit = this.rpsMiktar;
            this.colTutar.FieldName = "Tutar";
            this.colTutar.Name = "colTutar";
            this.colTutar.Visible = true;
            this.colTutar.VisibleIndex = 4;
            this.colTutar.Width = 112;
            // 
            // rpsMiktar
            // 
            this.rpsMiktar.AutoHeight = false;
            this.rpsMiktar.Mask.EditMask = "N2";
            this.rpsMiktar.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rpsMiktar.Mask.UseMaskAsDisplayFormat = true;
            this.rpsMiktar.Name = "rpsMiktar";
            // 
            // colAciklama
            // 
            this.colAciklama.Caption = "Açıklama";
            this.colAciklama.FieldName = "Aciklama";
            this.colAciklama.Name = "colAciklama";
            this.colAciklama.Visible = true;
            this.colAciklama.VisibleIndex = 6;
            this.colAciklama.Width = 141;
            // 
            // colKayitTarihi
            // 
            this.colKayitTarihi.Caption = "Kayıt Tarihi";
            this.colKayitTarihi.DisplayFormat.FormatString = "G";
            this.colKayitTarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colKayitTarihi.FieldName = "KayitTarihi";
            this.colKayitTarihi.Name = "colKayitTarihi";
            this.colKayitTarihi.Visible = true;
            this.colKayitTarihi.VisibleIndex = 7;
            this.colKayitTarihi.Width = 98;
            // 
            // colRaporKodu
            // 
            this.colRaporKodu.Caption = "Rapor Kodu";
            this.colRaporKodu.FieldName = "RaporKodu";
            this.colRaporKodu.Name = "colRaporKodu";
            this.colRaporKodu.Visible = true;
            this.colRaporKodu.VisibleIndex = 8;
            this.colRaporKodu.Width = 107;
            // 
            // colRaporKoduID
            // 
            this.colRaporKoduID.Caption = "RaporKoduID";
            this.colRaporKoduID.FieldName = "RaporKoduID";
            this.colRaporKoduID.Name = "colRaporKoduID";
            this.colRaporKoduID.OptionsColumn.AllowShowHide = false;
            // 
            // colBakiye
            // 
            this.colBakiye.AppearanceCell.Options.UseTextOptions = true;
            this.colBakiye.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBakiye.Caption = "Bakiye";
            this.colBakiye.ColumnEdit = this.rpsMiktar;
            this.colBakiye.FieldName = "Bakiye";
            this.colBakiye.Name = "colBakiye";
            this.colBakiye.Visible = true;
            this.colBakiye.VisibleIndex = 5;
            this.colBakiye.Width = 112;
            // 
            // colSira
            // 
            this.colSira.Caption = "Sira";
            this.colSira.FieldName = "Sira";
            this.colSira.Name = "colSira";
            this.colSira.OptionsColumn.AllowShowHide = false;
            // 
            // colGuid
            // 
            this.colGuid.Caption = "Guid";
            this.colGuid.FieldName = "Guid";
            this.colGuid.Name = "colGuid";
            this.colGuid.OptionsColumn.AllowShowHide = false;
            // 
            // colKur
            // 
            this.colKur.Caption = "Kur";
            this.colKur.ColumnEdit = this.repositoryItemTextEdit1;
            this.colKur.FieldName = "Kur";
            this.colKur.Name = "colKur";
            this.colKur.OptionsColumn.AllowShowHide = false;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "N4";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // coldovizKod
            // 
            this.coldovizKod.Caption = "Döviz";
            this.coldovizKod.FieldName = "DovizKod";
            this.coldovizKod.Name = "coldovizKod";
            this.coldovizKod.OptionsColumn.AllowShowHide = false;
            // 
            // colDovizID
            // 
            this.colDovizID.Caption = "Döviz ID";
            this.colDovizID.FieldName = "DovizID";
            this.colDovizID.Name = "colDovizID";
            this.colDovizID.OptionsColumn.AllowShowHide = false;
            // 
            // colDovizli
            // 
            this.colDovizli.Caption = "Dövizli";
            this.colDovizli.FieldName = "Dovizli";
            this.colDovizli.Name = "colDovizli";
            this.colDovizli.OptionsColumn.AllowShowHide = false;
            // 
            // colDovizTutar
            // 
            this.colDovizTutar.Caption = "Döviz Tutar";
            this.colDovizTutar.ColumnEdit = this.rpsMiktar;
            this.colDovizTutar.FieldName = "DovizTutar";
            this.colDovizTutar.Name = "colDovizTutar";
            this.colDovizTutar.OptionsColumn.AllowShowHide = false;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.ykIslem);
            this.panelControl3.Controls.Add(this.txtToplamBakiye);
            this.panelControl3.Controls.Add(this.txtToplamGelir);
            this.panelControl3.Controls.Add(this.txtToplamGider);
            this.panelControl3.Controls.Add(this.labelControl14);
            this.panelControl3.Controls.Add(this.labelControl10);
            this.panelControl3.Controls.Add(this.labelControl13);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(2, 424);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1076, 71);
            this.panelControl3.TabIndex = 1013;
            // 
            // ykIslem
            // 
            this.ykIslem.Dock = System.Windows.Forms.DockStyle.Left;
            this.ykIslem.Location = new System.Drawing.Point(2, 2);
            this.ykIslem.Name = "ykIslem";
            this.ykIslem.Size = new System.Drawing.Size(541, 67);
            this.ykIslem.TabIndex = 1;
            this.ykIslem.TabStop = false;
            // 
            // txtToplamBakiye
            // 
            this.txtToplamBakiye.EditValue = "";
            this.txtToplamBakiye.Location = new System.Drawing.Point(643, 45);
            this.txtToplamBakiye.MenuManager = this.barManager1;
            this.txtToplamBakiye.Name = "txtToplamBakiye";
            this.txtToplamBakiye.Properties.AllowMouseWheel = false;
            this.txtToplamBakiye.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtToplamBakiye.Properties.Appearance.Options.UseFont = true;
            this.txtToplamBakiye.Properties.Appearance.Options.UseTextOptions = true;
            this.txtToplamBakiye.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtToplamBakiye.Properties.Mask.EditMask = "N2";
            this.txtToplamBakiye.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtToplamBakiye.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtToplamBakiye.Properties.NullText = "0";
            this.txtToplamBakiye.Properties.ReadOnly = true;
            this.txtToplamBakiye.Size = new System.Drawing.Size(142, 20);
            this.txtToplamBakiye.TabIndex = 1012;
            // 
            // txtToplamGelir
            // 
            this.txtToplamGelir.EditValue = "";
            this.txtToplamGelir.Location = new System.Drawing.Point(643, 5);
            this.txtToplamGelir.MenuManager = this.barManager1;
            this.txtToplamGelir.Name = "txtToplamGelir";
            this.txtToplamGelir.Properties.AllowMouseWheel = false;
            this.txtToplamGelir.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtToplamGelir.Properties.Appearance.Options.UseFont = true;
            this.txtToplamGelir.Properties.Appearance.Options.UseTextOptions = true;
            this.txtToplamGelir.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtToplamGelir.Properties.Mask.EditMask = "N2";
            this.txtToplamGelir.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtToplamGelir.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtToplamGelir.Properties.NullText = "0";
            this.txtToplamGelir.Properties.ReadOnly = true;
            this.txtToplamGelir.Size = new System.Drawing.Size(142, 20);
            this.txtToplamGelir.TabIndex = 1010;
            // 
            // txtToplamGider
            // 
            this.txtToplamGider.EditValue = "";
            this.txtToplamGider.Location = new System.Drawing.Point(643, 25);
            this.txtToplamGider.MenuManager = this.barManager1;
            this.txtToplamGider.Name = "txtToplamGider";
            this.txtToplamGider.Properties.AllowMouseWheel = false;
            this.txtToplamGider.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtToplamGider.Properties.Appearance.Options.UseFont = true;
            this.txtToplamGider.Properties.Appearance.Options.UseTextOptions = true;
            this.txtToplamGider.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtToplamGider.Properties.Mask.EditMask = "N2";
            this.txtToplamGider.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtToplamGider.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtToplamGider.Properties.NullText = "0";
            this.txtToplamGider.Properties.ReadOnly = true;
            this.txtToplamGider.Size = new System.Drawing.Size(142, 20);
            this.txtToplamGider.TabIndex = 1011;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl14.Location = new System.Drawing.Point(566, 8);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(71, 13);
            this.labelControl14.TabIndex = 1009;
            this.labelControl14.Text = "Toplam Gelir";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl10.Location = new System.Drawing.Point(562, 28);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(75, 13);
            this.labelControl10.TabIndex = 1008;
            this.labelControl10.Text = "Toplam Gider";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl13.Location = new System.Drawing.Point(599, 49);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(38, 13);
            this.labelControl13.TabIndex = 1007;
            this.labelControl13.Text = "Bakiye";
            // 
            // FrmBankaHareketi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1080, 662);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "FrmBankaHareketi";
            this.Text = "Banka Haraketleri";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmBankaHareketi_FormClosing);
            this.Load += new System.EventHandler(this.FrmBankaHareketi_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmBankaHareketi_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabKasa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKasa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHesapAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHesapKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIslemTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIslemTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIslemTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDovizBirim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlasiyer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDovizTutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRaporKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBanka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSube.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDoviz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grBankaHareketleri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBankaHareketleri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsMiktar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToplamBakiye.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToplamGelir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToplamGider.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarLargeButtonItem btnCikis;
        private DevExpress.XtraGrid.GridControl grBankaHareketleri;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBankaHareketleri;
        private MineTra.YKControlIslem ykIslem;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ButtonEdit txtHesapKodu;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit txtIslemTipi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private MineTra.YKTarih txtIslemTarihi;
        private DevExpress.XtraEditors.LabelControl lbDTutar;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit txtDovizBirim;
        private DevExpress.XtraEditors.RadioGroup txtGC;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraEditors.TextEdit txtBelgeNo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtPlasiyer;
        private DevExpress.XtraEditors.CheckEdit cbDoviz;
        private MineTra.MyControls.MyAmountEdit txtTutar;
        private MineTra.MyControls.MyAmountEdit txtDovizTutar;
        private DevExpress.XtraEditors.ButtonEdit txtRaporKodu;
        private DevExpress.XtraEditors.TextEdit txtBanka;
        private DevExpress.XtraEditors.TextEdit txtSube;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtHesapAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colIslemTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colBelgeNo;
        private DevExpress.XtraGrid.Columns.GridColumn colIslemTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colGC;
        private DevExpress.XtraGrid.Columns.GridColumn colTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colKayitTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colRaporKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colRaporKoduID;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsMiktar;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.TextEdit txtToplamBakiye;
        private DevExpress.XtraEditors.TextEdit txtToplamGelir;
        private DevExpress.XtraEditors.TextEdit txtToplamGider;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraGrid.Columns.GridColumn colBakiye;
        private DevExpress.XtraGrid.Columns.GridColumn colSira;
        private DevExpress.XtraGrid.Columns.GridColumn colGuid;
        private DevExpress.XtraBars.BarLargeButtonItem btnYazdir;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnOnizleme;
        private DevExpress.XtraBars.BarButtonItem btnAyarlar;
        private DevExpress.XtraGrid.Columns.GridColumn colKur;
        private DevExpress.XtraGrid.Columns.GridColumn coldovizKod;
        private DevExpress.XtraGrid.Columns.GridColumn colDovizID;
        private DevExpress.XtraGrid.Columns.GridColumn colDovizli;
        private DevExpress.XtraGrid.Columns.GridColumn colDovizTutar;
        private DevExpress.XtraEditors.SimpleButton btnKurDegis;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabBos;
        private DevExpress.XtraTab.XtraTabPage tabKasa;
        private DevExpress.XtraEditors.GridLookUpEdit txtKasa;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
    }
}
