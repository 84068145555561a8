namespace QuaroVik
{
    partial class FrmKasaHareketleri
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKasaHareketleri));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabBos = new DevExpress.XtraTab.XtraTabPage();
            this.tabBanka = new DevExpress.XtraTab.XtraTabPage();
            this.lbBankaBilgi = new DevExpress.XtraEditors.LabelControl();
            this.txtBanka = new DevExpress.XtraEditors.GridLookUpEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.btnKaydiAc = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnYazdir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnOnizleme = new DevExpress.XtraBars.BarButtonItem();
            this.btnAyarlar = new DevExpress.XtraBars.BarButtonItem();
            this.btnKapat = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtSaat = new DevExpress.XtraEditors.TextEdit();
            this.btnKurDegis = new DevExpress.XtraEditors.SimpleButton();
            this.txtIslemTipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtTarih = new MineTra.YKTarih();
            this.lbDTutar = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtDovizBirim = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbBA = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.cbMuhasebeyeIsle = new DevExpress.XtraEditors.CheckEdit();
            this.txtAciklama = new DevExpress.XtraEditors.TextEdit();
            this.txtBelgeNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMuhasebeKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.txtPlasiyer = new DevExpress.XtraEditors.ButtonEdit();
            this.cbDoviz = new DevExpress.XtraEditors.CheckEdit();
            this.txtKasaKodu = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTutar = new MineTra.MyControls.MyAmountEdit();
            this.txtDovizTutar = new MineTra.MyControls.MyAmountEdit();
            this.txtRaporKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grBakiye = new DevExpress.XtraGrid.GridControl();
            this.gvBakiye = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsBakiyeTutar = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ykIslem = new MineTra.YKControlIslem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabBanka.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBanka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIslemTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDovizBirim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMuhasebeyeIsle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMuhasebeKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlasiyer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDoviz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKasaKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDovizTutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRaporKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grBakiye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBakiye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsBakiyeTutar)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabControl);
            this.panelControl1.Controls.Add(this.txtSaat);
            this.panelControl1.Controls.Add(this.btnKurDegis);
            this.panelControl1.Controls.Add(this.txtIslemTipi);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtTarih);
            this.panelControl1.Controls.Add(this.lbDTutar);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.txtDovizBirim);
            this.panelControl1.Controls.Add(this.cbBA);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.cbMuhasebeyeIsle);
            this.panelControl1.Controls.Add(this.txtAciklama);
            this.panelControl1.Controls.Add(this.txtBelgeNo);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtMuhasebeKodu);
            this.panelControl1.Controls.Add(this.txtPlasiyer);
            this.panelControl1.Controls.Add(this.cbDoviz);
            this.panelControl1.Controls.Add(this.txtKasaKodu);
            this.panelControl1.Controls.Add(this.txtTutar);
            this.panelControl1.Controls.Add(this.txtDovizTutar);
            this.panelControl1.Controls.Add(this.txtRaporKodu);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 58);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1005, 117);
            this.panelControl1.TabIndex = 0;
            // 
            // tabControl
            // 
            this.tabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.tabControl.Location = new System.Drawing.Point(602, 11);
            this.tabControl.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabBos;
            this.tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabControl.Size = new System.Drawing.Size(340, 65);
            this.tabControl.TabIndex = 68;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabBos,
            this.tabBanka});
            // 
            // tabBos
            // 
            this.tabBos.Name = "tabBos";
            this.tabBos.Size = new System.Drawing.Size(336, 61);
            // 
            // tabBanka
            // 
            this.tabBanka.Controls.Add(this.lbBankaBilgi);
            this.tabBanka.Controls.Add(this.txtBanka);
            this.tabBanka.Controls.Add(this.labelControl15);
            this.tabBanka.Name = "tabBanka";
            this.tabBanka.Size = new System.Drawing.Size(336, 61);
            // 
            // lbBankaBilgi
            // 
            this.lbBankaBilgi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbBankaBilgi.Location = new System.Drawing.Point(25, 37);
            this.lbBankaBilgi.Name = "lbBankaBilgi";
            this.lbBankaBilgi.Size = new System.Drawing.Size(0, 13);
            this.lbBankaBilgi.TabIndex = 16;
            // 
            // txtBanka
            // 
            this.txtBanka.Location = new System.Drawing.Point(66, 12);
            this.txtBanka.MenuManager = this.barManager1;
            this.txtBanka.Name = "txtBanka";
            this.txtBanka.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtBanka.Properties.Appearance.Options.UseFont = true;
            this.txtBanka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBanka.Properties.DisplayMember = "HesapKodu";
            this.txtBanka.Properties.NullText = "";
            this.txtBanka.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtBanka.Properties.ValueMember = "ID";
            this.txtBanka.Properties.View = this.gridView3;
            this.txtBanka.Size = new System.Drawing.Size(193, 20);
            this.txtBanka.TabIndex = 15;
            this.txtBanka.Tag = "-1";
            this.txtBanka.EditValueChanged += new System.EventHandler(this.txtBanka_EditValueChanged);
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowItemAnimatedHighlighting = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.btnKapat,
            this.btnYazdir,
            this.barSubItem1,
            this.btnOnizleme,
            this.btnAyarlar,
            this.btnKaydiAc});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 7;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKaydiAc, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnYazdir, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKapat, true)});
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Kasa Hareketleri";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.LeftIndent = 5;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.RightIndent = 100;
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnKaydiAc
            // 
            this.btnKaydiAc.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnKaydiAc.Caption = "Kaydı Aç";
            this.btnKaydiAc.Glyph = ((System.Drawing.Image)(resources.GetObject("btnKaydiAc.Glyph")));
            this.btnKaydiAc.Id = 6;
            this.btnKaydiAc.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKaydiAc.ItemAppearance.Normal.Options.UseFont = true;
            this.btnKaydiAc.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnKaydiAc.LargeGlyph")));
            this.btnKaydiAc.Name = "btnKaydiAc";
            this.btnKaydiAc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKaydiAc_ItemClick);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnYazdir.Caption = "Yazdır";
            this.btnYazdir.Glyph = ((System.Drawing.Image)(resources.GetObject("btnYazdir.Glyph")));
            this.btnYazdir.Id = 2;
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
            this.barSubItem1.Id = 3;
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
            this.btnOnizleme.Id = 4;
            this.btnOnizleme.Name = "btnOnizleme";
            this.btnOnizleme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOnizleme_ItemClick);
            // 
            // btnAyarlar
            // 
            this.btnAyarlar.Caption = "Ayarlar";
            this.btnAyarlar.Id = 5;
            this.btnAyarlar.Name = "btnAyarlar";
            this.btnAyarlar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // btnKapat
            // 
            this.btnKapat.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnKapat.Caption = "Kapat";
            this.btnKapat.Glyph = ((System.Drawing.Image)(resources.GetObject("btnKapat.Glyph")));
            this.btnKapat.Id = 1;
            this.btnKapat.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKapat.ItemAppearance.Normal.Options.UseFont = true;
            this.btnKapat.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnKapat.LargeGlyph")));
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKapat_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1005, 58);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 247);
            this.barDockControlBottom.Size = new System.Drawing.Size(1005, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 58);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 189);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1005, 58);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 189);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "ID";
            this.gridColumn29.FieldName = "ID";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowShowHide = false;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Banka Adı";
            this.gridColumn30.FieldName = "BankaAdi";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 0;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Şube Adı";
            this.gridColumn31.FieldName = "SubeAdi";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 1;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Hesap Kodu";
            this.gridColumn6.FieldName = "HesapKodu";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Hesap No";
            this.gridColumn7.FieldName = "HesapNo";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "IBAN";
            this.gridColumn8.FieldName = "IBAN";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Hesap Adı";
            this.gridColumn9.FieldName = "HesapAdi";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 5;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Döviz Tipi";
            this.gridColumn10.FieldName = "DovizTipi";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 6;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl15.Location = new System.Drawing.Point(25, 15);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(35, 13);
            this.labelControl15.TabIndex = 14;
            this.labelControl15.Text = "Banka";
            // 
            // txtSaat
            // 
            this.txtSaat.EditValue = "";
            this.txtSaat.Location = new System.Drawing.Point(513, 4);
            this.txtSaat.MenuManager = this.barManager1;
            this.txtSaat.Name = "txtSaat";
            this.txtSaat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtSaat.Properties.Appearance.Options.UseFont = true;
            this.txtSaat.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtSaat.Properties.Mask.EditMask = "(([0-1][0-9])|([2][0-3])):([0-5][0-9])";
            this.txtSaat.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSaat.Properties.NullText = "00:00";
            this.txtSaat.Size = new System.Drawing.Size(59, 20);
            this.txtSaat.TabIndex = 67;
            // 
            // btnKurDegis
            // 
            this.btnKurDegis.Image = ((System.Drawing.Image)(resources.GetObject("btnKurDegis.Image")));
            this.btnKurDegis.Location = new System.Drawing.Point(315, 68);
            this.btnKurDegis.Name = "btnKurDegis";
            this.btnKurDegis.Size = new System.Drawing.Size(20, 20);
            this.btnKurDegis.TabIndex = 66;
            this.btnKurDegis.Visible = false;
            this.btnKurDegis.Click += new System.EventHandler(this.btnKurDegis_Click);
            // 
            // txtIslemTipi
            // 
            this.txtIslemTipi.EditValue = "Kasa";
            this.txtIslemTipi.Location = new System.Drawing.Point(419, 25);
            this.txtIslemTipi.MenuManager = this.barManager1;
            this.txtIslemTipi.Name = "txtIslemTipi";
            this.txtIslemTipi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtIslemTipi.Properties.Appearance.Options.UseFont = true;
            this.txtIslemTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtIslemTipi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtIslemTipi.Size = new System.Drawing.Size(153, 20);
            this.txtIslemTipi.TabIndex = 37;
            this.txtIslemTipi.SelectedIndexChanged += new System.EventHandler(this.txtIslemTipi_SelectedIndexChanged);
            this.txtIslemTipi.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Location = new System.Drawing.Point(361, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 13);
            this.labelControl2.TabIndex = 36;
            this.labelControl2.Text = "İşlem Tipi";
            // 
            // txtTarih
            // 
            this.txtTarih.EditValue = null;
            this.txtTarih.Location = new System.Drawing.Point(419, 4);
            this.txtTarih.MenuManager = this.barManager1;
            this.txtTarih.Name = "txtTarih";
            this.txtTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtTarih.Properties.Appearance.Options.UseFont = true;
            this.txtTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTarih.Properties.Mask.EditMask = "99/99/0000";
            this.txtTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtTarih.Properties.MinValue = new System.DateTime(1904, 2, 8, 15, 55, 7, 338);
            this.txtTarih.Size = new System.Drawing.Size(88, 20);
            this.txtTarih.TabIndex = 1;
            this.txtTarih.EditValueChanged += new System.EventHandler(this.txtTarih_EditValueChanged);
            this.txtTarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTarih_KeyDown);
            this.txtTarih.Leave += new System.EventHandler(this.txtTarih_Leave);
            // 
            // lbDTutar
            // 
            this.lbDTutar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbDTutar.Location = new System.Drawing.Point(117, 71);
            this.lbDTutar.Name = "lbDTutar";
            this.lbDTutar.Size = new System.Drawing.Size(42, 13);
            this.lbDTutar.TabIndex = 35;
            this.lbDTutar.Text = "D.Tutar";
            this.lbDTutar.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl7.Location = new System.Drawing.Point(127, 51);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(31, 13);
            this.labelControl7.TabIndex = 34;
            this.labelControl7.Text = "Tutar";
            // 
            // txtDovizBirim
            // 
            this.txtDovizBirim.Location = new System.Drawing.Point(263, 68);
            this.txtDovizBirim.MenuManager = this.barManager1;
            this.txtDovizBirim.Name = "txtDovizBirim";
            this.txtDovizBirim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 5, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtDovizBirim.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDovizBirim.Size = new System.Drawing.Size(52, 20);
            this.txtDovizBirim.TabIndex = 8;
            this.txtDovizBirim.Tag = "-1";
            this.txtDovizBirim.Visible = false;
            this.txtDovizBirim.SelectedIndexChanged += new System.EventHandler(this.txtDovizBirim_SelectedIndexChanged);
            this.txtDovizBirim.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // cbBA
            // 
            this.cbBA.EditValue = "G";
            this.cbBA.Location = new System.Drawing.Point(4, 46);
            this.cbBA.MenuManager = this.barManager1;
            this.cbBA.Name = "cbBA";
            this.cbBA.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cbBA.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cbBA.Properties.Appearance.Options.UseBackColor = true;
            this.cbBA.Properties.Appearance.Options.UseFont = true;
            this.cbBA.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("G", "Gelir"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("C", "Gider")});
            this.cbBA.Size = new System.Drawing.Size(120, 21);
            this.cbBA.TabIndex = 3;
            this.cbBA.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl12.Location = new System.Drawing.Point(371, 51);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(45, 13);
            this.labelControl12.TabIndex = 25;
            this.labelControl12.Text = "Plasiyer";
            this.labelControl12.Visible = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl11.Location = new System.Drawing.Point(352, 71);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(65, 13);
            this.labelControl11.TabIndex = 23;
            this.labelControl11.Text = "Rapor Kodu";
            // 
            // cbMuhasebeyeIsle
            // 
            this.cbMuhasebeyeIsle.EditValue = true;
            this.cbMuhasebeyeIsle.Location = new System.Drawing.Point(581, 90);
            this.cbMuhasebeyeIsle.MenuManager = this.barManager1;
            this.cbMuhasebeyeIsle.Name = "cbMuhasebeyeIsle";
            this.cbMuhasebeyeIsle.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cbMuhasebeyeIsle.Properties.Appearance.Options.UseFont = true;
            this.cbMuhasebeyeIsle.Properties.Caption = "Muhasebeye İşle";
            this.cbMuhasebeyeIsle.Size = new System.Drawing.Size(120, 19);
            this.cbMuhasebeyeIsle.TabIndex = 20;
            this.cbMuhasebeyeIsle.Visible = false;
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(64, 89);
            this.txtAciklama.MenuManager = this.barManager1;
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtAciklama.Properties.Appearance.Options.UseFont = true;
            this.txtAciklama.Size = new System.Drawing.Size(508, 20);
            this.txtAciklama.TabIndex = 4;
            this.txtAciklama.EditValueChanged += new System.EventHandler(this.txtAciklama_EditValueChanged);
            // 
            // txtBelgeNo
            // 
            this.txtBelgeNo.Location = new System.Drawing.Point(64, 25);
            this.txtBelgeNo.MenuManager = this.barManager1;
            this.txtBelgeNo.Name = "txtBelgeNo";
            this.txtBelgeNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtBelgeNo.Properties.Appearance.Options.UseFont = true;
            this.txtBelgeNo.Size = new System.Drawing.Size(198, 20);
            this.txtBelgeNo.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl5.Location = new System.Drawing.Point(9, 92);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 13);
            this.labelControl5.TabIndex = 15;
            this.labelControl5.Text = "Açıklama";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl4.Location = new System.Drawing.Point(10, 28);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(51, 13);
            this.labelControl4.TabIndex = 14;
            this.labelControl4.Text = "Belge No ";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl3.Location = new System.Drawing.Point(383, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Tarihi";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl1.Location = new System.Drawing.Point(10, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(51, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Kasa Adı ";
            // 
            // txtMuhasebeKodu
            // 
            this.txtMuhasebeKodu.Location = new System.Drawing.Point(704, 89);
            this.txtMuhasebeKodu.MenuManager = this.barManager1;
            this.txtMuhasebeKodu.Name = "txtMuhasebeKodu";
            this.txtMuhasebeKodu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtMuhasebeKodu.Properties.Appearance.Options.UseFont = true;
            this.txtMuhasebeKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.txtMuhasebeKodu.Size = new System.Drawing.Size(207, 20);
            this.txtMuhasebeKodu.TabIndex = 19;
            this.txtMuhasebeKodu.Visible = false;
            // 
            // txtPlasiyer
            // 
            this.txtPlasiyer.Location = new System.Drawing.Point(419, 47);
            this.txtPlasiyer.MenuManager = this.barManager1;
            this.txtPlasiyer.Name = "txtPlasiyer";
            this.txtPlasiyer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtPlasiyer.Properties.Appearance.Options.UseFont = true;
            this.txtPlasiyer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.txtPlasiyer.Size = new System.Drawing.Size(153, 20);
            this.txtPlasiyer.TabIndex = 10;
            this.txtPlasiyer.Visible = false;
            this.txtPlasiyer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPlasiyer_ButtonClick);
            this.txtPlasiyer.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            this.txtPlasiyer.Leave += new System.EventHandler(this.txtPlasiyer_Leave);
            // 
            // cbDoviz
            // 
            this.cbDoviz.Location = new System.Drawing.Point(63, 68);
            this.cbDoviz.MenuManager = this.barManager1;
            this.cbDoviz.Name = "cbDoviz";
            this.cbDoviz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cbDoviz.Properties.Appearance.Options.UseFont = true;
            this.cbDoviz.Properties.Caption = "Döviz";
            this.cbDoviz.Size = new System.Drawing.Size(53, 19);
            this.cbDoviz.TabIndex = 6;
            this.cbDoviz.Visible = false;
            this.cbDoviz.CheckedChanged += new System.EventHandler(this.cbDoviz_CheckedChanged);
            this.cbDoviz.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // txtKasaKodu
            // 
            this.txtKasaKodu.Location = new System.Drawing.Point(64, 4);
            this.txtKasaKodu.MenuManager = this.barManager1;
            this.txtKasaKodu.Name = "txtKasaKodu";
            this.txtKasaKodu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtKasaKodu.Properties.Appearance.Options.UseFont = true;
            this.txtKasaKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtKasaKodu.Properties.DisplayMember = "KasaIsim";
            this.txtKasaKodu.Properties.ImmediatePopup = true;
            this.txtKasaKodu.Properties.NullText = "";
            this.txtKasaKodu.Properties.ValueMember = "KasaID";
            this.txtKasaKodu.Properties.View = this.gridLookUpEdit1View;
            this.txtKasaKodu.Size = new System.Drawing.Size(198, 20);
            this.txtKasaKodu.TabIndex = 0;
            this.txtKasaKodu.EditValueChanged += new System.EventHandler(this.txtKasaKodu_EditValueChanged);
            this.txtKasaKodu.Leave += new System.EventHandler(this.txtKasaKodu_Leave);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsBehavior.Editable = false;
            this.gridLookUpEdit1View.OptionsCustomization.AllowColumnMoving = false;
            this.gridLookUpEdit1View.OptionsCustomization.AllowGroup = false;
            this.gridLookUpEdit1View.OptionsCustomization.AllowSort = false;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Kod";
            this.gridColumn1.FieldName = "KasaKod";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 160;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "İsim";
            this.gridColumn2.FieldName = "KasaIsim";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 875;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "ID";
            this.gridColumn3.FieldName = "ID";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.TabStop = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "BaslangicTarihi";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowShowHide = false;
            // 
            // txtTutar
            // 
            this.txtTutar.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTutar.Location = new System.Drawing.Point(162, 47);
            this.txtTutar.MenuManager = this.barManager1;
            this.txtTutar.Name = "txtTutar";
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
            this.txtTutar.Size = new System.Drawing.Size(100, 20);
            this.txtTutar.TabIndex = 5;
            this.txtTutar.EditValueChanged += new System.EventHandler(this.txtTutar_EditValueChanged);
            // 
            // txtDovizTutar
            // 
            this.txtDovizTutar.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDovizTutar.Location = new System.Drawing.Point(162, 68);
            this.txtDovizTutar.MenuManager = this.barManager1;
            this.txtDovizTutar.Name = "txtDovizTutar";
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
            this.txtDovizTutar.Size = new System.Drawing.Size(100, 20);
            this.txtDovizTutar.TabIndex = 7;
            this.txtDovizTutar.Tag = "0";
            this.txtDovizTutar.Visible = false;
            this.txtDovizTutar.EditValueChanged += new System.EventHandler(this.txtDovizTutar_EditValueChanged);
            // 
            // txtRaporKodu
            // 
            this.txtRaporKodu.Location = new System.Drawing.Point(419, 68);
            this.txtRaporKodu.MenuManager = this.barManager1;
            this.txtRaporKodu.Name = "txtRaporKodu";
            this.txtRaporKodu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtRaporKodu.Properties.Appearance.Options.UseFont = true;
            this.txtRaporKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "+", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.txtRaporKodu.Size = new System.Drawing.Size(153, 20);
            this.txtRaporKodu.TabIndex = 9;
            this.txtRaporKodu.Tag = "-1";
            this.txtRaporKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtOzelKod_ButtonClick);
            this.txtRaporKodu.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            this.txtRaporKodu.Leave += new System.EventHandler(this.txtOzelKod_Leave);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grBakiye);
            this.panelControl2.Controls.Add(this.ykIslem);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 175);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1005, 72);
            this.panelControl2.TabIndex = 1;
            // 
            // grBakiye
            // 
            this.grBakiye.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grBakiye.Cursor = System.Windows.Forms.Cursors.Default;
            this.grBakiye.Location = new System.Drawing.Point(544, 1);
            this.grBakiye.MainView = this.gvBakiye;
            this.grBakiye.MenuManager = this.barManager1;
            this.grBakiye.Name = "grBakiye";
            this.grBakiye.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpsBakiyeTutar});
            this.grBakiye.Size = new System.Drawing.Size(456, 72);
            this.grBakiye.TabIndex = 2;
            this.grBakiye.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBakiye});
            // 
            // gvBakiye
            // 
            this.gvBakiye.Appearance.EvenRow.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gvBakiye.Appearance.EvenRow.Options.UseFont = true;
            this.gvBakiye.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvBakiye.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvBakiye.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvBakiye.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvBakiye.Appearance.OddRow.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gvBakiye.Appearance.OddRow.Options.UseFont = true;
            this.gvBakiye.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gvBakiye.Appearance.Row.Options.UseFont = true;
            this.gvBakiye.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gvBakiye.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.gvBakiye.ColumnPanelRowHeight = 10;
            this.gvBakiye.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn37,
            this.gridColumn39,
            this.gridColumn38,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn5});
            this.gvBakiye.GridControl = this.grBakiye;
            this.gvBakiye.Name = "gvBakiye";
            this.gvBakiye.OptionsBehavior.Editable = false;
            this.gvBakiye.OptionsCustomization.AllowColumnMoving = false;
            this.gvBakiye.OptionsCustomization.AllowColumnResizing = false;
            this.gvBakiye.OptionsCustomization.AllowFilter = false;
            this.gvBakiye.OptionsCustomization.AllowGroup = false;
            this.gvBakiye.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvBakiye.OptionsCustomization.AllowSort = false;
            this.gvBakiye.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gvBakiye.OptionsFilter.AllowFilterEditor = false;
            this.gvBakiye.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gvBakiye.OptionsFilter.AllowMRUFilterList = false;
            this.gvBakiye.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gvBakiye.OptionsFind.AllowFindPanel = false;
            this.gvBakiye.OptionsFind.ShowClearButton = false;
            this.gvBakiye.OptionsFind.ShowCloseButton = false;
            this.gvBakiye.OptionsFind.ShowFindButton = false;
            this.gvBakiye.OptionsLayout.Columns.AddNewColumns = false;
            this.gvBakiye.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gvBakiye.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gvBakiye.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvBakiye.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "Para Birimi";
            this.gridColumn37.FieldName = "ParaBirimi";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 0;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "Para Cinsi";
            this.gridColumn39.FieldName = "ParaCinsi";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 1;
            // 
            // gridColumn38
            // 
            this.gridColumn38.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn38.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn38.Caption = "Gelir";
            this.gridColumn38.ColumnEdit = this.rpsBakiyeTutar;
            this.gridColumn38.FieldName = "Borc";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 3;
            // 
            // rpsBakiyeTutar
            // 
            this.rpsBakiyeTutar.Appearance.Options.UseTextOptions = true;
            this.rpsBakiyeTutar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rpsBakiyeTutar.AutoHeight = false;
            this.rpsBakiyeTutar.Mask.EditMask = "N0";
            this.rpsBakiyeTutar.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rpsBakiyeTutar.Mask.UseMaskAsDisplayFormat = true;
            this.rpsBakiyeTutar.Name = "rpsBakiyeTutar";
            // 
            // gridColumn40
            // 
            this.gridColumn40.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn40.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn40.Caption = "Gider";
            this.gridColumn40.ColumnEdit = this.rpsBakiyeTutar;
            this.gridColumn40.FieldName = "Alacak";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 4;
            // 
            // gridColumn41
            // 
            this.gridColumn41.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn41.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn41.Caption = "Bakiye";
            this.gridColumn41.ColumnEdit = this.rpsBakiyeTutar;
            this.gridColumn41.FieldName = "Bakiye";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 5;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Devir";
            this.gridColumn5.ColumnEdit = this.rpsBakiyeTutar;
            this.gridColumn5.FieldName = "Devir";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            // 
            // ykIslem
            // 
            this.ykIslem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ykIslem.Location = new System.Drawing.Point(2, 2);
            this.ykIslem.Name = "ykIslem";
            this.ykIslem.Size = new System.Drawing.Size(546, 68);
            this.ykIslem.TabIndex = 0;
            // 
            // FrmKasaHareketleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1005, 247);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "FrmKasaHareketleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "-1";
            this.Text = "Kasa Hareketleri";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmKasaHareketleri_FormClosing);
            this.Load += new System.EventHandler(this.FrmKasaHareketleri_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmKasaHareketleri_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabBanka.ResumeLayout(false);
            this.tabBanka.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBanka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIslemTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDovizBirim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMuhasebeyeIsle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMuhasebeKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlasiyer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDoviz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKasaKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDovizTutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRaporKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grBakiye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBakiye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsBakiyeTutar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private MineTra.YKControlIslem ykIslem;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarLargeButtonItem btnKapat;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraEditors.TextEdit txtBelgeNo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ButtonEdit txtMuhasebeKodu;
        private DevExpress.XtraEditors.CheckEdit cbMuhasebeyeIsle;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ButtonEdit txtPlasiyer;
        private DevExpress.XtraBars.BarLargeButtonItem btnYazdir;
        private DevExpress.XtraEditors.LabelControl lbDTutar;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit txtDovizBirim;
        private DevExpress.XtraEditors.RadioGroup cbBA;
        private DevExpress.XtraEditors.CheckEdit cbDoviz;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private MineTra.MyControls.MyAmountEdit txtTutar;
        private MineTra.MyControls.MyAmountEdit txtDovizTutar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit txtIslemTipi;
        private DevExpress.XtraEditors.ButtonEdit txtRaporKodu;
        public DevExpress.XtraEditors.GridLookUpEdit txtKasaKodu;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnOnizleme;
        private DevExpress.XtraBars.BarButtonItem btnAyarlar;
        private DevExpress.XtraBars.BarLargeButtonItem btnKaydiAc;
        public MineTra.YKTarih txtTarih;
        private DevExpress.XtraEditors.SimpleButton btnKurDegis;
        private DevExpress.XtraGrid.GridControl grBakiye;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBakiye;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsBakiyeTutar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.TextEdit txtSaat;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabBanka;
        private DevExpress.XtraEditors.LabelControl lbBankaBilgi;
        private DevExpress.XtraEditors.GridLookUpEdit txtBanka;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraTab.XtraTabPage tabBos;
    }
}
