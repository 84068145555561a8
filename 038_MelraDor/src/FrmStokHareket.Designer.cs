namespace MelraDor
{
    partial class FrmStokHareket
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStokHareket));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnEkle = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnKurDegis = new DevExpress.XtraEditors.SimpleButton();
            this.txtGrupKodu1 = new DevExpress.XtraEditors.ButtonEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.btnStokKarti = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnKapat = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnYazdir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.btnKaydiAc = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnOnizleme = new DevExpress.XtraBars.BarButtonItem();
            this.btnAyarlar = new DevExpress.XtraBars.BarButtonItem();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.dtTarih = new MineTra.YKTarih();
            this.cbDoviz = new DevExpress.XtraEditors.CheckEdit();
            this.txtDovizTutar = new DevExpress.XtraEditors.TextEdit();
            this.txtTutar = new DevExpress.XtraEditors.TextEdit();
            this.lbDTutar = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.txtGiris = new System.Windows.Forms.RadioButton();
            this.txtCikis = new System.Windows.Forms.RadioButton();
            this.txtDovizFiyat = new DevExpress.XtraEditors.TextEdit();
            this.lbDFiyat = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtDovizBirim = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtFiyat = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtBelgeTipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtTemelMiktar = new DevExpress.XtraEditors.TextEdit();
            this.txtMiktar = new DevExpress.XtraEditors.TextEdit();
            this.txtAciklama = new DevExpress.XtraEditors.TextEdit();
            this.txtBelgeNo = new DevExpress.XtraEditors.TextEdit();
            this.txtGrupKod2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtGrupKod1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnStokRehber = new DevExpress.XtraEditors.SimpleButton();
            this.lbPlasiyer = new DevExpress.XtraEditors.LabelControl();
            this.lbDepo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtStokIsmi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtStokKodu = new DevExpress.XtraEditors.TextEdit();
            this.txtPlasiyer = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTemelBirim = new DevExpress.XtraEditors.TextEdit();
            this.txtDepo = new DevExpress.XtraEditors.ButtonEdit();
            this.txtMiktarBirim = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDoviz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDovizTutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDovizFiyat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDovizBirim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiyat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemelMiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKod2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKod1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokIsmi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlasiyer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemelBirim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiktarBirim.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.panelControl2);
            this.panelControl3.Controls.Add(this.panelControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 58);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(852, 208);
            this.panelControl3.TabIndex = 3;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnVazgec);
            this.panelControl2.Controls.Add(this.btnKaydet);
            this.panelControl2.Controls.Add(this.btnSil);
            this.panelControl2.Controls.Add(this.btnEkle);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(2, 136);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(848, 70);
            this.panelControl2.TabIndex = 993;
            // 
            // btnVazgec
            // 
            this.btnVazgec.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnVazgec.Appearance.Options.UseFont = true;
            this.btnVazgec.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnVazgec.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVazgec.ImageOptions.Image")));
            this.btnVazgec.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnVazgec.Location = new System.Drawing.Point(238, 2);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(75, 66);
            this.btnVazgec.TabIndex = 993;
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKaydet.Appearance.Options.UseFont = true;
            this.btnKaydet.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnKaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKaydet.ImageOptions.Image")));
            this.btnKaydet.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnKaydet.Location = new System.Drawing.Point(163, 2);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(75, 66);
            this.btnKaydet.TabIndex = 994;
            this.btnKaydet.Text = "Kaydet (F2)";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnSil
            // 
            this.btnSil.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSil.Appearance.Options.UseFont = true;
            this.btnSil.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSil.Enabled = false;
            this.btnSil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSil.ImageOptions.Image")));
            this.btnSil.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSil.Location = new System.Drawing.Point(88, 2);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(75, 66);
            this.btnSil.TabIndex = 995;
            this.btnSil.Text = "Sil (F4)";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnEkle
            // 
            this.btnEkle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnEkle.Appearance.Options.UseFont = true;
            this.btnEkle.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEkle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEkle.ImageOptions.Image")));
            this.btnEkle.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnEkle.Location = new System.Drawing.Point(2, 2);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(86, 66);
            this.btnEkle.TabIndex = 996;
            this.btnEkle.Text = "Ekle (Ctrl+F2)";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnKurDegis);
            this.panelControl1.Controls.Add(this.txtGrupKodu1);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.dtTarih);
            this.panelControl1.Controls.Add(this.cbDoviz);
            this.panelControl1.Controls.Add(this.txtDovizTutar);
            this.panelControl1.Controls.Add(this.txtTutar);
            this.panelControl1.Controls.Add(this.lbDTutar);
            this.panelControl1.Controls.Add(this.panelControl5);
            this.panelControl1.Controls.Add(this.txtDovizFiyat);
            this.panelControl1.Controls.Add(this.lbDFiyat);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.txtDovizBirim);
            this.panelControl1.Controls.Add(this.txtFiyat);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Controls.Add(this.txtBelgeTipi);
            this.panelControl1.Controls.Add(this.txtTemelMiktar);
            this.panelControl1.Controls.Add(this.txtMiktar);
            this.panelControl1.Controls.Add(this.txtAciklama);
            this.panelControl1.Controls.Add(this.txtBelgeNo);
            this.panelControl1.Controls.Add(this.txtGrupKod2);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtGrupKod1);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.btnStokRehber);
            this.panelControl1.Controls.Add(this.lbPlasiyer);
            this.panelControl1.Controls.Add(this.lbDepo);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.txtStokIsmi);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtStokKodu);
            this.panelControl1.Controls.Add(this.txtPlasiyer);
            this.panelControl1.Controls.Add(this.txtTemelBirim);
            this.panelControl1.Controls.Add(this.txtDepo);
            this.panelControl1.Controls.Add(this.txtMiktarBirim);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(848, 204);
            this.panelControl1.TabIndex = 0;
            // 
            // btnKurDegis
            // 
            this.btnKurDegis.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKurDegis.ImageOptions.Image")));
            this.btnKurDegis.Location = new System.Drawing.Point(819, 88);
            this.btnKurDegis.Name = "btnKurDegis";
            this.btnKurDegis.Size = new System.Drawing.Size(20, 20);
            this.btnKurDegis.TabIndex = 44;
            this.btnKurDegis.Visible = false;
            this.btnKurDegis.Click += new System.EventHandler(this.btnKurDegis_Click);
            // 
            // txtGrupKodu1
            // 
            this.txtGrupKodu1.EditValue = "";
            this.txtGrupKodu1.Location = new System.Drawing.Point(709, 3);
            this.txtGrupKodu1.MenuManager = this.barManager1;
            this.txtGrupKodu1.Name = "txtGrupKodu1";
            this.txtGrupKodu1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGrupKodu1.Properties.Appearance.Options.UseFont = true;
            this.txtGrupKodu1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "+", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtGrupKodu1.Size = new System.Drawing.Size(109, 20);
            this.txtGrupKodu1.TabIndex = 42;
            this.txtGrupKodu1.Tag = "-1";
            this.txtGrupKodu1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtGrupKodu1_ButtonClick);
            this.txtGrupKodu1.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            this.txtGrupKodu1.Leave += new System.EventHandler(this.txtGrupKodu1_Leave);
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
            this.btnStokKarti,
            this.btnKapat,
            this.btnYazdir,
            this.barStaticItem2,
            this.btnKaydiAc,
            this.barSubItem1,
            this.btnOnizleme,
            this.btnAyarlar});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 13;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnStokKarti),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKapat, true)});
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Stok Hareket İşlemleri";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.LeftIndent = 10;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.RightIndent = 10;
            // 
            // btnStokKarti
            // 
            this.btnStokKarti.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnStokKarti.Caption = "Stok Kartı";
            this.btnStokKarti.Id = 2;
            this.btnStokKarti.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStokKarti.ImageOptions.Image")));
            this.btnStokKarti.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnStokKarti.ImageOptions.LargeImage")));
            this.btnStokKarti.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnStokKarti.ItemAppearance.Normal.Options.UseFont = true;
            this.btnStokKarti.Name = "btnStokKarti";
            this.btnStokKarti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokKarti_ItemClick);
            // 
            // btnKapat
            // 
            this.btnKapat.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnKapat.Caption = "Kapat";
            this.btnKapat.Id = 3;
            this.btnKapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKapat.ImageOptions.Image")));
            this.btnKapat.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnKapat.ImageOptions.LargeImage")));
            this.btnKapat.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKapat.ItemAppearance.Normal.Options.UseFont = true;
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKapat_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(852, 58);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 266);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(852, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 58);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 208);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(852, 58);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 208);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Id = 10;
            this.btnYazdir.Name = "btnYazdir";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Şube Kodu : ";
            this.barStaticItem2.Id = 5;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // btnKaydiAc
            // 
            this.btnKaydiAc.Id = 11;
            this.btnKaydiAc.Name = "btnKaydiAc";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem1.Caption = "Önizleme";
            this.barSubItem1.Id = 7;
            this.barSubItem1.ImageOptions.Image = global::MelraDor.Properties.Resources.önizleme;
            this.barSubItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barSubItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOnizleme),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAyarlar)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // btnOnizleme
            // 
            this.btnOnizleme.Id = 12;
            this.btnOnizleme.Name = "btnOnizleme";
            // 
            // btnAyarlar
            // 
            this.btnAyarlar.Caption = "Ayarlar";
            this.btnAyarlar.Id = 9;
            this.btnAyarlar.Name = "btnAyarlar";
            this.btnAyarlar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAyarlar_ItemClick);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(641, 6);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(65, 13);
            this.labelControl12.TabIndex = 43;
            this.labelControl12.Text = "Rapor Kodu";
            // 
            // dtTarih
            // 
            this.dtTarih.EditValue = null;
            this.dtTarih.Location = new System.Drawing.Point(81, 46);
            this.dtTarih.MenuManager = this.barManager1;
            this.dtTarih.Name = "dtTarih";
            this.dtTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dtTarih.Properties.Appearance.Options.UseFont = true;
            this.dtTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "T", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtTarih.Properties.Mask.EditMask = "G";
            this.dtTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtTarih.Properties.MinValue = new System.DateTime(1904, 2, 4, 11, 16, 59, 546);
            this.dtTarih.Size = new System.Drawing.Size(116, 20);
            this.dtTarih.TabIndex = 26;
            this.dtTarih.TabStop = false;
            this.dtTarih.EditValueChanged += new System.EventHandler(this.dtTarih_EditValueChanged);
            // 
            // cbDoviz
            // 
            this.cbDoviz.Location = new System.Drawing.Point(419, 88);
            this.cbDoviz.MenuManager = this.barManager1;
            this.cbDoviz.Name = "cbDoviz";
            this.cbDoviz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cbDoviz.Properties.Appearance.Options.UseFont = true;
            this.cbDoviz.Properties.Caption = "Döviz";
            this.cbDoviz.Size = new System.Drawing.Size(52, 19);
            this.cbDoviz.TabIndex = 25;
            this.cbDoviz.Visible = false;
            this.cbDoviz.CheckedChanged += new System.EventHandler(this.txtDovizli_CheckedChanged);
            this.cbDoviz.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // txtDovizTutar
            // 
            this.txtDovizTutar.EditValue = "0";
            this.txtDovizTutar.Location = new System.Drawing.Point(709, 88);
            this.txtDovizTutar.Name = "txtDovizTutar";
            this.txtDovizTutar.Properties.AllowMouseWheel = false;
            this.txtDovizTutar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtDovizTutar.Properties.Appearance.Options.UseFont = true;
            this.txtDovizTutar.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDovizTutar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDovizTutar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDovizTutar.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDovizTutar.Properties.ReadOnly = true;
            this.txtDovizTutar.Size = new System.Drawing.Size(109, 20);
            this.txtDovizTutar.TabIndex = 15;
            this.txtDovizTutar.Visible = false;
            // 
            // txtTutar
            // 
            this.txtTutar.EditValue = "0";
            this.txtTutar.Location = new System.Drawing.Point(709, 67);
            this.txtTutar.MenuManager = this.barManager1;
            this.txtTutar.Name = "txtTutar";
            this.txtTutar.Properties.AllowMouseWheel = false;
            this.txtTutar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtTutar.Properties.Appearance.Options.UseFont = true;
            this.txtTutar.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTutar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTutar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTutar.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTutar.Properties.ReadOnly = true;
            this.txtTutar.Size = new System.Drawing.Size(109, 20);
            this.txtTutar.TabIndex = 11;
            // 
            // lbDTutar
            // 
            this.lbDTutar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbDTutar.Appearance.Options.UseFont = true;
            this.lbDTutar.Location = new System.Drawing.Point(663, 91);
            this.lbDTutar.Name = "lbDTutar";
            this.lbDTutar.Size = new System.Drawing.Size(42, 13);
            this.lbDTutar.TabIndex = 0;
            this.lbDTutar.Text = "D.Tutar";
            this.lbDTutar.Visible = false;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.txtGiris);
            this.panelControl5.Controls.Add(this.txtCikis);
            this.panelControl5.Location = new System.Drawing.Point(261, 85);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(127, 23);
            this.panelControl5.TabIndex = 24;
            // 
            // txtGiris
            // 
            this.txtGiris.AutoSize = true;
            this.txtGiris.Checked = true;
            this.txtGiris.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGiris.Location = new System.Drawing.Point(6, 3);
            this.txtGiris.Name = "txtGiris";
            this.txtGiris.Size = new System.Drawing.Size(50, 17);
            this.txtGiris.TabIndex = 7;
            this.txtGiris.TabStop = true;
            this.txtGiris.Text = "Giriş";
            this.txtGiris.UseVisualStyleBackColor = true;
            this.txtGiris.CheckedChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // txtCikis
            // 
            this.txtCikis.AutoSize = true;
            this.txtCikis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtCikis.Location = new System.Drawing.Point(68, 3);
            this.txtCikis.Name = "txtCikis";
            this.txtCikis.Size = new System.Drawing.Size(52, 17);
            this.txtCikis.TabIndex = 8;
            this.txtCikis.Text = "Çıkış";
            this.txtCikis.UseVisualStyleBackColor = true;
            this.txtCikis.CheckedChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // txtDovizFiyat
            // 
            this.txtDovizFiyat.EditValue = "0";
            this.txtDovizFiyat.Location = new System.Drawing.Point(505, 89);
            this.txtDovizFiyat.Name = "txtDovizFiyat";
            this.txtDovizFiyat.Properties.AllowMouseWheel = false;
            this.txtDovizFiyat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtDovizFiyat.Properties.Appearance.Options.UseFont = true;
            this.txtDovizFiyat.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDovizFiyat.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDovizFiyat.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDovizFiyat.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDovizFiyat.Size = new System.Drawing.Size(100, 20);
            this.txtDovizFiyat.TabIndex = 13;
            this.txtDovizFiyat.Tag = "0";
            this.txtDovizFiyat.Visible = false;
            this.txtDovizFiyat.EditValueChanged += new System.EventHandler(this.txtDovizFiyat_EditValueChanged);
            this.txtDovizFiyat.Leave += new System.EventHandler(this.txtMiktar_Leave);
            // 
            // lbDFiyat
            // 
            this.lbDFiyat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbDFiyat.Appearance.Options.UseFont = true;
            this.lbDFiyat.Location = new System.Drawing.Point(475, 91);
            this.lbDFiyat.Name = "lbDFiyat";
            this.lbDFiyat.Size = new System.Drawing.Size(28, 13);
            this.lbDFiyat.TabIndex = 0;
            this.lbDFiyat.Text = "Fiyat";
            this.lbDFiyat.Visible = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(676, 70);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(31, 13);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "Tutar";
            // 
            // txtDovizBirim
            // 
            this.txtDovizBirim.Location = new System.Drawing.Point(605, 89);
            this.txtDovizBirim.Name = "txtDovizBirim";
            this.txtDovizBirim.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtDovizBirim.Properties.Appearance.Options.UseFont = true;
            this.txtDovizBirim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDovizBirim.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDovizBirim.Size = new System.Drawing.Size(54, 20);
            this.txtDovizBirim.TabIndex = 14;
            this.txtDovizBirim.Visible = false;
            this.txtDovizBirim.SelectedIndexChanged += new System.EventHandler(this.txtDovizBirim_SelectedIndexChanged);
            this.txtDovizBirim.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // txtFiyat
            // 
            this.txtFiyat.EditValue = "0";
            this.txtFiyat.Location = new System.Drawing.Point(505, 68);
            this.txtFiyat.MenuManager = this.barManager1;
            this.txtFiyat.Name = "txtFiyat";
            this.txtFiyat.Properties.AllowMouseWheel = false;
            this.txtFiyat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtFiyat.Properties.Appearance.Options.UseFont = true;
            this.txtFiyat.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFiyat.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtFiyat.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFiyat.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtFiyat.Size = new System.Drawing.Size(100, 20);
            this.txtFiyat.TabIndex = 10;
            this.txtFiyat.EditValueChanged += new System.EventHandler(this.txtFiyat_EditValueChanged);
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(475, 71);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(28, 13);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "Fiyat";
            // 
            // txtBelgeTipi
            // 
            this.txtBelgeTipi.EditValue = "Devir Kaydı";
            this.txtBelgeTipi.Location = new System.Drawing.Point(505, 47);
            this.txtBelgeTipi.MenuManager = this.barManager1;
            this.txtBelgeTipi.Name = "txtBelgeTipi";
            this.txtBelgeTipi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtBelgeTipi.Properties.Appearance.Options.UseFont = true;
            this.txtBelgeTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBelgeTipi.Properties.Items.AddRange(new object[] {
            "Devir Kaydı"});
            this.txtBelgeTipi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtBelgeTipi.Size = new System.Drawing.Size(100, 20);
            this.txtBelgeTipi.TabIndex = 1;
            this.txtBelgeTipi.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // txtTemelMiktar
            // 
            this.txtTemelMiktar.EditValue = "1";
            this.txtTemelMiktar.Location = new System.Drawing.Point(81, 88);
            this.txtTemelMiktar.Name = "txtTemelMiktar";
            this.txtTemelMiktar.Properties.AllowMouseWheel = false;
            this.txtTemelMiktar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtTemelMiktar.Properties.Appearance.Options.UseFont = true;
            this.txtTemelMiktar.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTemelMiktar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTemelMiktar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTemelMiktar.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTemelMiktar.Properties.ReadOnly = true;
            this.txtTemelMiktar.Size = new System.Drawing.Size(115, 20);
            this.txtTemelMiktar.TabIndex = 5;
            // 
            // txtMiktar
            // 
            this.txtMiktar.EditValue = "1.";
            this.txtMiktar.Location = new System.Drawing.Point(81, 67);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Properties.AllowMouseWheel = false;
            this.txtMiktar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtMiktar.Properties.Appearance.Options.UseFont = true;
            this.txtMiktar.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMiktar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMiktar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMiktar.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMiktar.Size = new System.Drawing.Size(115, 20);
            this.txtMiktar.TabIndex = 3;
            this.txtMiktar.EditValueChanged += new System.EventHandler(this.txtMiktar_EditValueChanged);
            this.txtMiktar.Leave += new System.EventHandler(this.txtMiktar_Leave);
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(318, 109);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtAciklama.Properties.Appearance.Options.UseFont = true;
            this.txtAciklama.Size = new System.Drawing.Size(500, 20);
            this.txtAciklama.TabIndex = 17;
            this.txtAciklama.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            this.txtAciklama.Leave += new System.EventHandler(this.txtAciklama_Leave);
            // 
            // txtBelgeNo
            // 
            this.txtBelgeNo.Location = new System.Drawing.Point(261, 46);
            this.txtBelgeNo.MenuManager = this.barManager1;
            this.txtBelgeNo.Name = "txtBelgeNo";
            this.txtBelgeNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtBelgeNo.Properties.Appearance.Options.UseFont = true;
            this.txtBelgeNo.Size = new System.Drawing.Size(127, 20);
            this.txtBelgeNo.TabIndex = 0;
            this.txtBelgeNo.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // txtGrupKod2
            // 
            this.txtGrupKod2.Location = new System.Drawing.Point(505, 25);
            this.txtGrupKod2.Name = "txtGrupKod2";
            this.txtGrupKod2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGrupKod2.Properties.Appearance.Options.UseFont = true;
            this.txtGrupKod2.Properties.ReadOnly = true;
            this.txtGrupKod2.Size = new System.Drawing.Size(100, 20);
            this.txtGrupKod2.TabIndex = 5;
            this.txtGrupKod2.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(435, 29);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(68, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Grup Kodu 2";
            // 
            // txtGrupKod1
            // 
            this.txtGrupKod1.Location = new System.Drawing.Point(505, 4);
            this.txtGrupKod1.MenuManager = this.barManager1;
            this.txtGrupKod1.Name = "txtGrupKod1";
            this.txtGrupKod1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGrupKod1.Properties.Appearance.Options.UseFont = true;
            this.txtGrupKod1.Properties.ReadOnly = true;
            this.txtGrupKod1.Size = new System.Drawing.Size(100, 20);
            this.txtGrupKod1.TabIndex = 5;
            this.txtGrupKod1.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(435, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(68, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Grup Kodu 1";
            // 
            // btnStokRehber
            // 
            this.btnStokRehber.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStokRehber.ImageOptions.Image")));
            this.btnStokRehber.Location = new System.Drawing.Point(389, 4);
            this.btnStokRehber.Name = "btnStokRehber";
            this.btnStokRehber.Size = new System.Drawing.Size(41, 41);
            this.btnStokRehber.TabIndex = 3;
            this.btnStokRehber.Text = "simpleButton1";
            this.btnStokRehber.Click += new System.EventHandler(this.btnStokRehber_Click);
            // 
            // lbPlasiyer
            // 
            this.lbPlasiyer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbPlasiyer.Appearance.Options.UseFont = true;
            this.lbPlasiyer.Location = new System.Drawing.Point(32, 112);
            this.lbPlasiyer.Name = "lbPlasiyer";
            this.lbPlasiyer.Size = new System.Drawing.Size(45, 13);
            this.lbPlasiyer.TabIndex = 0;
            this.lbPlasiyer.Text = "Plasiyer";
            this.lbPlasiyer.Visible = false;
            // 
            // lbDepo
            // 
            this.lbDepo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbDepo.Appearance.Options.UseFont = true;
            this.lbDepo.Location = new System.Drawing.Point(678, 49);
            this.lbDepo.Name = "lbDepo";
            this.lbDepo.Size = new System.Drawing.Size(29, 13);
            this.lbDepo.TabIndex = 0;
            this.lbDepo.Text = "Depo";
            this.lbDepo.Visible = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(4, 91);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(75, 13);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Temel Miktar";
            // 
            // txtStokIsmi
            // 
            this.txtStokIsmi.Location = new System.Drawing.Point(81, 25);
            this.txtStokIsmi.MenuManager = this.barManager1;
            this.txtStokIsmi.Name = "txtStokIsmi";
            this.txtStokIsmi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtStokIsmi.Properties.Appearance.Options.UseFont = true;
            this.txtStokIsmi.Properties.ReadOnly = true;
            this.txtStokIsmi.Size = new System.Drawing.Size(307, 20);
            this.txtStokIsmi.TabIndex = 2;
            this.txtStokIsmi.TabStop = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(42, 70);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(37, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Miktar";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(262, 112);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(52, 13);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "Açıklama";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(448, 50);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(54, 13);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Belge Tipi";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(204, 49);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Belge No";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(12, 49);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(67, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "İşlem Tarihi";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(32, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(47, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Stok Adı";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(22, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(57, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Stok Kodu";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.Location = new System.Drawing.Point(81, 3);
            this.txtStokKodu.MenuManager = this.barManager1;
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtStokKodu.Properties.Appearance.Options.UseFont = true;
            this.txtStokKodu.Size = new System.Drawing.Size(307, 20);
            this.txtStokKodu.TabIndex = 1;
            this.txtStokKodu.TabStop = false;
            this.txtStokKodu.Tag = "-1";
            this.txtStokKodu.Leave += new System.EventHandler(this.txtStokKodu_Leave);
            // 
            // txtPlasiyer
            // 
            this.txtPlasiyer.Location = new System.Drawing.Point(81, 109);
            this.txtPlasiyer.Name = "txtPlasiyer";
            this.txtPlasiyer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtPlasiyer.Properties.Appearance.Options.UseFont = true;
            this.txtPlasiyer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtPlasiyer.Size = new System.Drawing.Size(175, 20);
            this.txtPlasiyer.TabIndex = 16;
            this.txtPlasiyer.Tag = "-1";
            this.txtPlasiyer.Visible = false;
            this.txtPlasiyer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPlasiyer_ButtonClick);
            this.txtPlasiyer.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            this.txtPlasiyer.Leave += new System.EventHandler(this.txtPlasiyer_Leave);
            // 
            // txtTemelBirim
            // 
            this.txtTemelBirim.Location = new System.Drawing.Point(197, 88);
            this.txtTemelBirim.Name = "txtTemelBirim";
            this.txtTemelBirim.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtTemelBirim.Properties.Appearance.Options.UseFont = true;
            this.txtTemelBirim.Properties.ReadOnly = true;
            this.txtTemelBirim.Size = new System.Drawing.Size(59, 20);
            this.txtTemelBirim.TabIndex = 6;
            // 
            // txtDepo
            // 
            this.txtDepo.Location = new System.Drawing.Point(709, 46);
            this.txtDepo.Name = "txtDepo";
            this.txtDepo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtDepo.Properties.Appearance.Options.UseFont = true;
            this.txtDepo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "R", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtDepo.Size = new System.Drawing.Size(109, 20);
            this.txtDepo.TabIndex = 2;
            this.txtDepo.Tag = "-1";
            this.txtDepo.Visible = false;
            this.txtDepo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDepoKodu_ButtonClick);
            this.txtDepo.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            this.txtDepo.Leave += new System.EventHandler(this.txtDepo_Leave);
            // 
            // txtMiktarBirim
            // 
            this.txtMiktarBirim.Location = new System.Drawing.Point(197, 67);
            this.txtMiktarBirim.Name = "txtMiktarBirim";
            this.txtMiktarBirim.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtMiktarBirim.Properties.Appearance.Options.UseFont = true;
            this.txtMiktarBirim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMiktarBirim.Properties.PopupSizeable = true;
            this.txtMiktarBirim.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtMiktarBirim.Size = new System.Drawing.Size(59, 20);
            this.txtMiktarBirim.TabIndex = 4;
            this.txtMiktarBirim.SelectedIndexChanged += new System.EventHandler(this.txtMiktarBirim_SelectedIndexChanged);
            this.txtMiktarBirim.EditValueChanged += new System.EventHandler(this.DegisiklikKontrolu);
            // 
            // FrmStokHareket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 266);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "FrmStokHareket";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "-1";
            this.Text = "Stok Hareketi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmStokHareket_FormClosing);
            this.Load += new System.EventHandler(this.FrmStokHareket_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmStokHareket_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKodu1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDoviz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDovizTutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDovizFiyat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDovizBirim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiyat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemelMiktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKod2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupKod1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokIsmi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlasiyer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemelBirim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiktarBirim.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.BarLargeButtonItem btnStokKarti;
        private DevExpress.XtraEditors.TextEdit txtStokIsmi;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnStokRehber;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtGrupKod2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtGrupKod1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraBars.BarLargeButtonItem btnKapat;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtMiktar;
        private DevExpress.XtraEditors.TextEdit txtBelgeNo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.RadioButton txtCikis;
        private System.Windows.Forms.RadioButton txtGiris;
        private DevExpress.XtraEditors.TextEdit txtTemelMiktar;
        private DevExpress.XtraEditors.LabelControl lbPlasiyer;
        private DevExpress.XtraEditors.LabelControl lbDepo;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtFiyat;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraBars.BarLargeButtonItem btnYazdir;
        private DevExpress.XtraEditors.TextEdit txtDovizTutar;
        private DevExpress.XtraEditors.LabelControl lbDTutar;
        private DevExpress.XtraEditors.TextEdit txtDovizFiyat;
        private DevExpress.XtraEditors.LabelControl lbDFiyat;
        private DevExpress.XtraEditors.ComboBoxEdit txtDovizBirim;
        private DevExpress.XtraEditors.TextEdit txtTutar;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.ButtonEdit txtPlasiyer;
        private DevExpress.XtraEditors.TextEdit txtTemelBirim;
        private DevExpress.XtraEditors.ButtonEdit txtDepo;
        private DevExpress.XtraEditors.CheckEdit cbDoviz;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        public DevExpress.XtraEditors.SimpleButton btnVazgec;
        public DevExpress.XtraEditors.SimpleButton btnKaydet;
        public DevExpress.XtraEditors.SimpleButton btnSil;
        public DevExpress.XtraEditors.SimpleButton btnEkle;
        private MineTra.YKTarih dtTarih;
        private DevExpress.XtraEditors.ComboBoxEdit txtMiktarBirim;
        public DevExpress.XtraEditors.TextEdit txtStokKodu;
        private DevExpress.XtraBars.BarLargeButtonItem btnKaydiAc;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnOnizleme;
        private DevExpress.XtraBars.BarButtonItem btnAyarlar;
        private DevExpress.XtraEditors.ButtonEdit txtGrupKodu1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SimpleButton btnKurDegis;
        private DevExpress.XtraEditors.ComboBoxEdit txtBelgeTipi;
    }
}
