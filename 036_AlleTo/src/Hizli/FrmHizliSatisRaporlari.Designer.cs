namespace AlleTo.Hizli
{
    partial class FrmHizliSatisRaporlari
    {
        // The form's design, as FrmHizliSatisRaporlari.SatisAnalizleri.cs (left out of the build) lays it out,
        // wired to the handlers of the built version; the button images are not in the tree.
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode5 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode6 = new DevExpress.XtraGrid.GridLevelNode();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtBankaToplamiGosterme = new System.Windows.Forms.CheckBox();
            this.txtGunsonuTarihSaat = new System.Windows.Forms.CheckBox();
            this.btnGunsonuTarihKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnPlasiyerSil = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txtKasaToplamiGosterme = new System.Windows.Forms.CheckBox();
            this.txtKasaDetayi = new System.Windows.Forms.CheckBox();
            this.txtGarson = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtSaat2 = new DevExpress.XtraEditors.TextEdit();
            this.txtTarih2 = new MineTra.YKTarih();
            this.txtSaat = new DevExpress.XtraEditors.TextEdit();
            this.txtTarih = new MineTra.YKTarih();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPlasiyerSecimi = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabGunlukSatisGrafigi = new DevExpress.XtraTab.XtraTabPage();
            this.pnlGunlukSatisGrafigi = new DevExpress.XtraEditors.PanelControl();
            this.panelControl16 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnGunlukSatisGrafigiYenile = new DevExpress.XtraEditors.SimpleButton();
            this.tabSaatlereGoreAnaliz = new DevExpress.XtraTab.XtraTabPage();
            this.pnlSaatlereGoreAnaliz = new DevExpress.XtraEditors.PanelControl();
            this.panelControl15 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnSaatlereGoreAnalizYenile = new DevExpress.XtraEditors.SimpleButton();
            this.tabGenelSatisAnalizi = new DevExpress.XtraTab.XtraTabPage();
            this.pnlGenelSatisAnalizi = new DevExpress.XtraEditors.PanelControl();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAnalizTuru = new System.Windows.Forms.ComboBox();
            this.panelControl14 = new DevExpress.XtraEditors.PanelControl();
            this.btnGenelSatisAnalizi = new DevExpress.XtraEditors.SimpleButton();
            this.tabGruplaraGoreSatis = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grGruplaraGoreSatis = new DevExpress.XtraGrid.GridControl();
            this.gvGruplaraGoreSatis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.label7 = new System.Windows.Forms.Label();
            this.txtGrupSecimi = new System.Windows.Forms.ComboBox();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnGruplaraGoreSatis = new DevExpress.XtraEditors.SimpleButton();
            this.tabIkramIptal = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.grIptalIkram = new DevExpress.XtraGrid.GridControl();
            this.gvIptalIkram = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.label8 = new System.Windows.Forms.Label();
            this.txtIslemTuru = new System.Windows.Forms.ComboBox();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.btnIptalIkramYenile = new DevExpress.XtraEditors.SimpleButton();
            this.tabAdisyonFisListesi = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.grAdisyonFisleri = new DevExpress.XtraGrid.GridControl();
            this.gvAdisyonFisleri = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rpsSil = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.panelControl17 = new DevExpress.XtraEditors.PanelControl();
            this.grSatislarKalem = new DevExpress.XtraGrid.GridControl();
            this.gvSatislarKalem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.btnTasarimiKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdisyonFisListesiYenile = new DevExpress.XtraEditors.SimpleButton();
            this.tabKasaToplamlari = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.grKasaTahsilat = new DevExpress.XtraGrid.GridControl();
            this.gvKasaTahsilat = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemHyperLinkEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.btnKasaToplamlariYenile = new DevExpress.XtraEditors.SimpleButton();
            this.tabPageFaturaIade = new DevExpress.XtraTab.XtraTabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grFaturaDetay = new DevExpress.XtraGrid.GridControl();
            this.gvFaturaDetay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemHyperLinkEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.grFaturaIadeListesi = new DevExpress.XtraGrid.GridControl();
            this.gvFaturaIadeListesi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnIadeFisleriListele = new DevExpress.XtraEditors.SimpleButton();
            this.tabPlasiyerKomisyon = new DevExpress.XtraTab.XtraTabPage();
            this.grPlasiyerRaporu = new DevExpress.XtraGrid.GridControl();
            this.gvPlasiyerRaporu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemHyperLinkEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnTasarimKaydetPlasiyer = new DevExpress.XtraEditors.SimpleButton();
            this.btnYenilePlasiyer = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.btnYazdir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGarson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaat2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlasiyerSecimi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabGunlukSatisGrafigi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGunlukSatisGrafigi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.tabSaatlereGoreAnaliz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSaatlereGoreAnaliz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.tabGenelSatisAnalizi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGenelSatisAnalizi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).BeginInit();
            this.panelControl14.SuspendLayout();
            this.tabGruplaraGoreSatis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grGruplaraGoreSatis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGruplaraGoreSatis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.tabIkramIptal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grIptalIkram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIptalIkram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            this.tabAdisyonFisListesi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grAdisyonFisleri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdisyonFisleri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsSil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).BeginInit();
            this.panelControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grSatislarKalem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSatislarKalem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            this.tabKasaToplamlari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grKasaTahsilat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKasaTahsilat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            this.tabPageFaturaIade.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grFaturaDetay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFaturaDetay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grFaturaIadeListesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFaturaIadeListesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabPlasiyerKomisyon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grPlasiyerRaporu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPlasiyerRaporu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit4)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtBankaToplamiGosterme);
            this.groupBox1.Controls.Add(this.txtGunsonuTarihSaat);
            this.groupBox1.Controls.Add(this.btnGunsonuTarihKaydet);
            this.groupBox1.Controls.Add(this.btnPlasiyerSil);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtKasaToplamiGosterme);
            this.groupBox1.Controls.Add(this.txtKasaDetayi);
            this.groupBox1.Controls.Add(this.txtGarson);
            this.groupBox1.Controls.Add(this.txtSaat2);
            this.groupBox1.Controls.Add(this.txtTarih2);
            this.groupBox1.Controls.Add(this.txtSaat);
            this.groupBox1.Controls.Add(this.txtTarih);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtPlasiyerSecimi);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 63);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1126, 89);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filtreleme";
            // 
            // txtBankaToplamiGosterme
            // 
            this.txtBankaToplamiGosterme.AutoSize = true;
            this.txtBankaToplamiGosterme.Checked = true;
            this.txtBankaToplamiGosterme.CheckState = System.Windows.Forms.CheckState.Checked;
            this.txtBankaToplamiGosterme.Location = new System.Drawing.Point(649, 29);
            this.txtBankaToplamiGosterme.Name = "txtBankaToplamiGosterme";
            this.txtBankaToplamiGosterme.Size = new System.Drawing.Size(164, 17);
            this.txtBankaToplamiGosterme.TabIndex = 88;
            this.txtBankaToplamiGosterme.Text = "Banka Toplamlarını Gösterme";
            this.txtBankaToplamiGosterme.UseVisualStyleBackColor = true;
            // 
            // txtGunsonuTarihSaat
            // 
            this.txtGunsonuTarihSaat.AutoSize = true;
            this.txtGunsonuTarihSaat.Location = new System.Drawing.Point(649, 68);
            this.txtGunsonuTarihSaat.Name = "txtGunsonuTarihSaat";
            this.txtGunsonuTarihSaat.Size = new System.Drawing.Size(185, 17);
            this.txtGunsonuTarihSaat.TabIndex = 87;
            this.txtGunsonuTarihSaat.Text = "Günsonu Kayıtlı Tarih/Saat Kullan";
            this.txtGunsonuTarihSaat.UseVisualStyleBackColor = true;
            this.txtGunsonuTarihSaat.CheckedChanged += new System.EventHandler(this.txtGunsonuTarihSaat_CheckedChanged);
            // 
            // btnGunsonuTarihKaydet
            // 
            this.btnGunsonuTarihKaydet.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnGunsonuTarihKaydet.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnGunsonuTarihKaydet.Location = new System.Drawing.Point(295, 49);
            this.btnGunsonuTarihKaydet.Name = "btnGunsonuTarihKaydet";
            this.btnGunsonuTarihKaydet.Size = new System.Drawing.Size(31, 23);
            this.btnGunsonuTarihKaydet.TabIndex = 86;
            this.btnGunsonuTarihKaydet.Click += new System.EventHandler(this.btnGunsonuTarihKaydet_Click);
            // 
            // btnPlasiyerSil
            // 
            this.btnPlasiyerSil.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPlasiyerSil.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPlasiyerSil.Location = new System.Drawing.Point(516, 24);
            this.btnPlasiyerSil.Name = "btnPlasiyerSil";
            this.btnPlasiyerSil.Size = new System.Drawing.Size(31, 23);
            this.btnPlasiyerSil.TabIndex = 85;
            this.btnPlasiyerSil.Click += new System.EventHandler(this.btnPlasiyerSil_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(335, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 83;
            this.label3.Text = "Plasiyer :";
            // 
            // txtKasaToplamiGosterme
            // 
            this.txtKasaToplamiGosterme.AutoSize = true;
            this.txtKasaToplamiGosterme.Checked = true;
            this.txtKasaToplamiGosterme.CheckState = System.Windows.Forms.CheckState.Checked;
            this.txtKasaToplamiGosterme.Location = new System.Drawing.Point(649, 10);
            this.txtKasaToplamiGosterme.Name = "txtKasaToplamiGosterme";
            this.txtKasaToplamiGosterme.Size = new System.Drawing.Size(157, 17);
            this.txtKasaToplamiGosterme.TabIndex = 82;
            this.txtKasaToplamiGosterme.Text = "Kasa Toplamlarını Gösterme";
            this.txtKasaToplamiGosterme.UseVisualStyleBackColor = true;
            // 
            // txtKasaDetayi
            // 
            this.txtKasaDetayi.AutoSize = true;
            this.txtKasaDetayi.Checked = true;
            this.txtKasaDetayi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.txtKasaDetayi.Location = new System.Drawing.Point(649, 48);
            this.txtKasaDetayi.Name = "txtKasaDetayi";
            this.txtKasaDetayi.Size = new System.Drawing.Size(212, 17);
            this.txtKasaDetayi.TabIndex = 81;
            this.txtKasaDetayi.Text = "Gün sonunda kasa detaylarını gösterme";
            this.txtKasaDetayi.UseVisualStyleBackColor = true;
            // 
            // txtGarson
            // 
            this.txtGarson.Location = new System.Drawing.Point(393, 52);
            this.txtGarson.Name = "txtGarson";
            this.txtGarson.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGarson.Properties.Appearance.Options.UseFont = true;
            this.txtGarson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGarson.Properties.DisplayMember = "KullaniciAdi";
            this.txtGarson.Properties.ValueMember = "KullaniciAdi";
            this.txtGarson.Size = new System.Drawing.Size(117, 20);
            this.txtGarson.TabIndex = 77;
            // 
            // txtSaat2
            // 
            this.txtSaat2.EditValue = "";
            this.txtSaat2.Location = new System.Drawing.Point(236, 52);
            this.txtSaat2.Name = "txtSaat2";
            this.txtSaat2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtSaat2.Properties.Appearance.Options.UseFont = true;
            this.txtSaat2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtSaat2.Properties.Mask.EditMask = "(([0-1][0-9])|([2][0-3])):([0-5][0-9])";
            this.txtSaat2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSaat2.Size = new System.Drawing.Size(53, 20);
            this.txtSaat2.TabIndex = 19;
            // 
            // txtTarih2
            // 
            this.txtTarih2.EditValue = null;
            this.txtTarih2.Location = new System.Drawing.Point(107, 52);
            this.txtTarih2.Name = "txtTarih2";
            this.txtTarih2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtTarih2.Properties.Appearance.Options.UseFont = true;
            this.txtTarih2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "T", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtTarih2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTarih2.Properties.Mask.EditMask = "99/99/0000";
            this.txtTarih2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtTarih2.Properties.MinValue = new System.DateTime(1904, 2, 4, 11, 16, 59, 546);
            this.txtTarih2.Size = new System.Drawing.Size(123, 20);
            this.txtTarih2.TabIndex = 18;
            this.txtTarih2.TabStop = false;
            // 
            // txtSaat
            // 
            this.txtSaat.EditValue = "";
            this.txtSaat.Location = new System.Drawing.Point(236, 25);
            this.txtSaat.Name = "txtSaat";
            this.txtSaat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtSaat.Properties.Appearance.Options.UseFont = true;
            this.txtSaat.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtSaat.Properties.Mask.EditMask = "(([0-1][0-9])|([2][0-3])):([0-5][0-9])";
            this.txtSaat.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSaat.Size = new System.Drawing.Size(53, 20);
            this.txtSaat.TabIndex = 16;
            // 
            // txtTarih
            // 
            this.txtTarih.EditValue = null;
            this.txtTarih.Location = new System.Drawing.Point(107, 25);
            this.txtTarih.Name = "txtTarih";
            this.txtTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtTarih.Properties.Appearance.Options.UseFont = true;
            this.txtTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "T", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTarih.Properties.Mask.EditMask = "99/99/0000";
            this.txtTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtTarih.Properties.MinValue = new System.DateTime(1904, 2, 4, 11, 16, 59, 546);
            this.txtTarih.Size = new System.Drawing.Size(123, 20);
            this.txtTarih.TabIndex = 15;
            this.txtTarih.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(335, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Kullanıcı :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Başlangıç Tarihi :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(40, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Bitiş Tarihi :";
            // 
            // txtPlasiyerSecimi
            // 
            this.txtPlasiyerSecimi.Location = new System.Drawing.Point(393, 25);
            this.txtPlasiyerSecimi.Name = "txtPlasiyerSecimi";
            this.txtPlasiyerSecimi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtPlasiyerSecimi.Properties.Appearance.Options.UseFont = true;
            this.txtPlasiyerSecimi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPlasiyerSecimi.Properties.DisplayMember = "PlasiyerIsim";
            this.txtPlasiyerSecimi.Properties.NullText = "";
            this.txtPlasiyerSecimi.Properties.PopupView = this.gridLookUpEdit1View;
            this.txtPlasiyerSecimi.Properties.ValueMember = "PlasiyerID";
            this.txtPlasiyerSecimi.Size = new System.Drawing.Size(117, 20);
            this.txtPlasiyerSecimi.TabIndex = 84;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "PlasiyerID";
            this.gridColumn1.FieldName = "PlasiyerID";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "PlasiyerKod";
            this.gridColumn2.FieldName = "PlasiyerKod";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "PlasiyerIsim";
            this.gridColumn3.FieldName = "PlasiyerIsim";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.xtraTabControl1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 152);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1126, 560);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Satış Grafikleri";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 16);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabGunlukSatisGrafigi;
            this.xtraTabControl1.Size = new System.Drawing.Size(1120, 541);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGunlukSatisGrafigi,
            this.tabSaatlereGoreAnaliz,
            this.tabGenelSatisAnalizi,
            this.tabGruplaraGoreSatis,
            this.tabIkramIptal,
            this.tabAdisyonFisListesi,
            this.tabKasaToplamlari,
            this.tabPageFaturaIade,
            this.tabPlasiyerKomisyon});
            // 
            // tabGunlukSatisGrafigi
            // 
            this.tabGunlukSatisGrafigi.Controls.Add(this.pnlGunlukSatisGrafigi);
            this.tabGunlukSatisGrafigi.Controls.Add(this.panelControl16);
            this.tabGunlukSatisGrafigi.Controls.Add(this.panelControl1);
            this.tabGunlukSatisGrafigi.Name = "tabGunlukSatisGrafigi";
            this.tabGunlukSatisGrafigi.Size = new System.Drawing.Size(1114, 513);
            this.tabGunlukSatisGrafigi.Text = "Günlük Satış Grafiği";
            // 
            // pnlGunlukSatisGrafigi
            // 
            this.pnlGunlukSatisGrafigi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGunlukSatisGrafigi.Location = new System.Drawing.Point(0, 33);
            this.pnlGunlukSatisGrafigi.Name = "pnlGunlukSatisGrafigi";
            this.pnlGunlukSatisGrafigi.Size = new System.Drawing.Size(1114, 445);
            this.pnlGunlukSatisGrafigi.TabIndex = 0;
            // 
            // panelControl16
            // 
            this.panelControl16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl16.Location = new System.Drawing.Point(0, 0);
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(1114, 33);
            this.panelControl16.TabIndex = 9;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnGunlukSatisGrafigiYenile);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 478);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1114, 35);
            this.panelControl1.TabIndex = 1;
            // 
            // btnGunlukSatisGrafigiYenile
            // 
            this.btnGunlukSatisGrafigiYenile.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnGunlukSatisGrafigiYenile.Appearance.Options.UseFont = true;
            this.btnGunlukSatisGrafigiYenile.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGunlukSatisGrafigiYenile.Location = new System.Drawing.Point(961, 2);
            this.btnGunlukSatisGrafigiYenile.Name = "btnGunlukSatisGrafigiYenile";
            this.btnGunlukSatisGrafigiYenile.Size = new System.Drawing.Size(151, 31);
            this.btnGunlukSatisGrafigiYenile.TabIndex = 0;
            this.btnGunlukSatisGrafigiYenile.Text = "Yenile";
            // 
            // tabSaatlereGoreAnaliz
            // 
            this.tabSaatlereGoreAnaliz.Controls.Add(this.pnlSaatlereGoreAnaliz);
            this.tabSaatlereGoreAnaliz.Controls.Add(this.panelControl15);
            this.tabSaatlereGoreAnaliz.Controls.Add(this.panelControl3);
            this.tabSaatlereGoreAnaliz.Name = "tabSaatlereGoreAnaliz";
            this.tabSaatlereGoreAnaliz.Size = new System.Drawing.Size(1114, 513);
            this.tabSaatlereGoreAnaliz.Text = "Saatlere Göre Analiz";
            // 
            // pnlSaatlereGoreAnaliz
            // 
            this.pnlSaatlereGoreAnaliz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSaatlereGoreAnaliz.Location = new System.Drawing.Point(0, 33);
            this.pnlSaatlereGoreAnaliz.Name = "pnlSaatlereGoreAnaliz";
            this.pnlSaatlereGoreAnaliz.Size = new System.Drawing.Size(1114, 445);
            this.pnlSaatlereGoreAnaliz.TabIndex = 2;
            // 
            // panelControl15
            // 
            this.panelControl15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl15.Location = new System.Drawing.Point(0, 0);
            this.panelControl15.Name = "panelControl15";
            this.panelControl15.Size = new System.Drawing.Size(1114, 33);
            this.panelControl15.TabIndex = 8;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnSaatlereGoreAnalizYenile);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 478);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1114, 35);
            this.panelControl3.TabIndex = 3;
            // 
            // btnSaatlereGoreAnalizYenile
            // 
            this.btnSaatlereGoreAnalizYenile.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSaatlereGoreAnalizYenile.Location = new System.Drawing.Point(1015, 2);
            this.btnSaatlereGoreAnalizYenile.Name = "btnSaatlereGoreAnalizYenile";
            this.btnSaatlereGoreAnalizYenile.Size = new System.Drawing.Size(97, 31);
            this.btnSaatlereGoreAnalizYenile.TabIndex = 0;
            this.btnSaatlereGoreAnalizYenile.Text = "Yenile";
            // 
            // tabGenelSatisAnalizi
            // 
            this.tabGenelSatisAnalizi.Controls.Add(this.pnlGenelSatisAnalizi);
            this.tabGenelSatisAnalizi.Controls.Add(this.panelControl13);
            this.tabGenelSatisAnalizi.Controls.Add(this.panelControl14);
            this.tabGenelSatisAnalizi.Name = "tabGenelSatisAnalizi";
            this.tabGenelSatisAnalizi.Size = new System.Drawing.Size(1114, 513);
            this.tabGenelSatisAnalizi.Text = "Genel Satış Analizi";
            // 
            // pnlGenelSatisAnalizi
            // 
            this.pnlGenelSatisAnalizi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGenelSatisAnalizi.Location = new System.Drawing.Point(0, 33);
            this.pnlGenelSatisAnalizi.Name = "pnlGenelSatisAnalizi";
            this.pnlGenelSatisAnalizi.Size = new System.Drawing.Size(1114, 445);
            this.pnlGenelSatisAnalizi.TabIndex = 4;
            // 
            // panelControl13
            // 
            this.panelControl13.Controls.Add(this.label9);
            this.panelControl13.Controls.Add(this.txtAnalizTuru);
            this.panelControl13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl13.Location = new System.Drawing.Point(0, 0);
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(1114, 33);
            this.panelControl13.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(21, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Analiz Türü";
            // 
            // txtAnalizTuru
            // 
            this.txtAnalizTuru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtAnalizTuru.FormattingEnabled = true;
            this.txtAnalizTuru.Items.AddRange(new object[] {
            "Ürün x Satış Miktarı",
            "Ürün x Toplam Tutar"});
            this.txtAnalizTuru.Location = new System.Drawing.Point(87, 6);
            this.txtAnalizTuru.Name = "txtAnalizTuru";
            this.txtAnalizTuru.Size = new System.Drawing.Size(121, 21);
            this.txtAnalizTuru.TabIndex = 0;
            // 
            // panelControl14
            // 
            this.panelControl14.Controls.Add(this.btnGenelSatisAnalizi);
            this.panelControl14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl14.Location = new System.Drawing.Point(0, 478);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(1114, 35);
            this.panelControl14.TabIndex = 5;
            // 
            // btnGenelSatisAnalizi
            // 
            this.btnGenelSatisAnalizi.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGenelSatisAnalizi.Location = new System.Drawing.Point(1015, 2);
            this.btnGenelSatisAnalizi.Name = "btnGenelSatisAnalizi";
            this.btnGenelSatisAnalizi.Size = new System.Drawing.Size(97, 31);
            this.btnGenelSatisAnalizi.TabIndex = 0;
            this.btnGenelSatisAnalizi.Text = "Yenile";
            // 
            // tabGruplaraGoreSatis
            // 
            this.tabGruplaraGoreSatis.Controls.Add(this.panelControl2);
            this.tabGruplaraGoreSatis.Controls.Add(this.panelControl5);
            this.tabGruplaraGoreSatis.Controls.Add(this.panelControl4);
            this.tabGruplaraGoreSatis.Name = "tabGruplaraGoreSatis";
            this.tabGruplaraGoreSatis.Size = new System.Drawing.Size(1114, 480);
            this.tabGruplaraGoreSatis.Text = "Gruplara Göre Satış";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grGruplaraGoreSatis);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 33);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1114, 412);
            this.panelControl2.TabIndex = 4;
            // 
            // grGruplaraGoreSatis
            // 
            this.grGruplaraGoreSatis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grGruplaraGoreSatis.Location = new System.Drawing.Point(2, 2);
            this.grGruplaraGoreSatis.MainView = this.gvGruplaraGoreSatis;
            this.grGruplaraGoreSatis.Name = "grGruplaraGoreSatis";
            this.grGruplaraGoreSatis.Size = new System.Drawing.Size(1110, 408);
            this.grGruplaraGoreSatis.TabIndex = 0;
            this.grGruplaraGoreSatis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGruplaraGoreSatis});
            // 
            // gvGruplaraGoreSatis
            // 
            this.gvGruplaraGoreSatis.GridControl = this.grGruplaraGoreSatis;
            this.gvGruplaraGoreSatis.Name = "gvGruplaraGoreSatis";
            this.gvGruplaraGoreSatis.OptionsBehavior.Editable = false;
            this.gvGruplaraGoreSatis.OptionsView.ColumnAutoWidth = false;
            this.gvGruplaraGoreSatis.OptionsView.ShowFooter = true;
            this.gvGruplaraGoreSatis.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvGruplaraGoreSatis.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.label7);
            this.panelControl5.Controls.Add(this.txtGrupSecimi);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(1114, 33);
            this.panelControl5.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Grup Türü";
            // 
            // txtGrupSecimi
            // 
            this.txtGrupSecimi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtGrupSecimi.FormattingEnabled = true;
            this.txtGrupSecimi.Items.AddRange(new object[] {
            "Stok Adı",
            "Kullanıcı"});
            this.txtGrupSecimi.Location = new System.Drawing.Point(82, 6);
            this.txtGrupSecimi.Name = "txtGrupSecimi";
            this.txtGrupSecimi.Size = new System.Drawing.Size(121, 21);
            this.txtGrupSecimi.TabIndex = 0;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btnGruplaraGoreSatis);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(0, 445);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1114, 35);
            this.panelControl4.TabIndex = 5;
            // 
            // btnGruplaraGoreSatis
            // 
            this.btnGruplaraGoreSatis.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGruplaraGoreSatis.Location = new System.Drawing.Point(1015, 2);
            this.btnGruplaraGoreSatis.Name = "btnGruplaraGoreSatis";
            this.btnGruplaraGoreSatis.Size = new System.Drawing.Size(97, 31);
            this.btnGruplaraGoreSatis.TabIndex = 0;
            this.btnGruplaraGoreSatis.Text = "Yenile";
            // 
            // tabIkramIptal
            // 
            this.tabIkramIptal.Controls.Add(this.panelControl6);
            this.tabIkramIptal.Controls.Add(this.panelControl7);
            this.tabIkramIptal.Controls.Add(this.panelControl8);
            this.tabIkramIptal.Name = "tabIkramIptal";
            this.tabIkramIptal.Size = new System.Drawing.Size(1114, 480);
            this.tabIkramIptal.Text = "İptal ve İkram Listesi";
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.grIptalIkram);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(0, 33);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(1114, 412);
            this.panelControl6.TabIndex = 6;
            // 
            // grIptalIkram
            // 
            this.grIptalIkram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grIptalIkram.Location = new System.Drawing.Point(2, 2);
            this.grIptalIkram.MainView = this.gvIptalIkram;
            this.grIptalIkram.Name = "grIptalIkram";
            this.grIptalIkram.Size = new System.Drawing.Size(1110, 408);
            this.grIptalIkram.TabIndex = 0;
            this.grIptalIkram.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIptalIkram});
            // 
            // gvIptalIkram
            // 
            this.gvIptalIkram.GridControl = this.grIptalIkram;
            this.gvIptalIkram.Name = "gvIptalIkram";
            this.gvIptalIkram.OptionsBehavior.Editable = false;
            this.gvIptalIkram.OptionsView.ColumnAutoWidth = false;
            this.gvIptalIkram.OptionsView.ShowFooter = true;
            this.gvIptalIkram.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvIptalIkram.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.label8);
            this.panelControl7.Controls.Add(this.txtIslemTuru);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Location = new System.Drawing.Point(0, 0);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(1114, 33);
            this.panelControl7.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(21, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "İşlem Türü";
            // 
            // txtIslemTuru
            // 
            this.txtIslemTuru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtIslemTuru.FormattingEnabled = true;
            this.txtIslemTuru.Items.AddRange(new object[] {
            "İptal",
            "İkram"});
            this.txtIslemTuru.Location = new System.Drawing.Point(84, 6);
            this.txtIslemTuru.Name = "txtIslemTuru";
            this.txtIslemTuru.Size = new System.Drawing.Size(121, 21);
            this.txtIslemTuru.TabIndex = 0;
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.btnIptalIkramYenile);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl8.Location = new System.Drawing.Point(0, 445);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(1114, 35);
            this.panelControl8.TabIndex = 8;
            // 
            // btnIptalIkramYenile
            // 
            this.btnIptalIkramYenile.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnIptalIkramYenile.Location = new System.Drawing.Point(1015, 2);
            this.btnIptalIkramYenile.Name = "btnIptalIkramYenile";
            this.btnIptalIkramYenile.Size = new System.Drawing.Size(97, 31);
            this.btnIptalIkramYenile.TabIndex = 0;
            this.btnIptalIkramYenile.Text = "Yenile";
            this.btnIptalIkramYenile.Click += new System.EventHandler(this.btnIptalIkramYenile_Click);
            // 
            // tabAdisyonFisListesi
            // 
            this.tabAdisyonFisListesi.Controls.Add(this.panelControl9);
            this.tabAdisyonFisListesi.Controls.Add(this.panelControl17);
            this.tabAdisyonFisListesi.Controls.Add(this.panelControl10);
            this.tabAdisyonFisListesi.Name = "tabAdisyonFisListesi";
            this.tabAdisyonFisListesi.Size = new System.Drawing.Size(1114, 480);
            this.tabAdisyonFisListesi.Text = "Fatura Listesi";
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.grAdisyonFisleri);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl9.Location = new System.Drawing.Point(0, 0);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(1114, 353);
            this.panelControl9.TabIndex = 4;
            // 
            // grAdisyonFisleri
            // 
            this.grAdisyonFisleri.Cursor = System.Windows.Forms.Cursors.Default;
            this.grAdisyonFisleri.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.grAdisyonFisleri.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grAdisyonFisleri.Location = new System.Drawing.Point(2, 2);
            this.grAdisyonFisleri.MainView = this.gvAdisyonFisleri;
            this.grAdisyonFisleri.Name = "grAdisyonFisleri";
            this.grAdisyonFisleri.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpsSil});
            this.grAdisyonFisleri.Size = new System.Drawing.Size(1110, 349);
            this.grAdisyonFisleri.TabIndex = 9;
            this.grAdisyonFisleri.TabStop = false;
            this.grAdisyonFisleri.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAdisyonFisleri});
            // 
            // gvAdisyonFisleri
            // 
            this.gvAdisyonFisleri.GridControl = this.grAdisyonFisleri;
            this.gvAdisyonFisleri.Name = "gvAdisyonFisleri";
            this.gvAdisyonFisleri.OptionsBehavior.Editable = false;
            this.gvAdisyonFisleri.OptionsFind.AlwaysVisible = true;
            this.gvAdisyonFisleri.OptionsFind.ClearFindOnClose = false;
            this.gvAdisyonFisleri.OptionsView.ColumnAutoWidth = false;
            this.gvAdisyonFisleri.OptionsView.ShowAutoFilterRow = true;
            this.gvAdisyonFisleri.OptionsView.ShowFooter = true;
            this.gvAdisyonFisleri.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAdisyonFisleri_FocusedRowChanged);
            // 
            // rpsSil
            // 
            this.rpsSil.AutoHeight = false;
            this.rpsSil.Name = "rpsSil";
            // 
            // panelControl17
            // 
            this.panelControl17.Controls.Add(this.grSatislarKalem);
            this.panelControl17.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl17.Location = new System.Drawing.Point(0, 353);
            this.panelControl17.Name = "panelControl17";
            this.panelControl17.Size = new System.Drawing.Size(1114, 92);
            this.panelControl17.TabIndex = 6;
            // 
            // grSatislarKalem
            // 
            this.grSatislarKalem.Cursor = System.Windows.Forms.Cursors.Default;
            this.grSatislarKalem.Dock = System.Windows.Forms.DockStyle.Bottom;
            gridLevelNode2.RelationName = "Level1";
            this.grSatislarKalem.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.grSatislarKalem.Location = new System.Drawing.Point(2, 5);
            this.grSatislarKalem.MainView = this.gvSatislarKalem;
            this.grSatislarKalem.Name = "grSatislarKalem";
            this.grSatislarKalem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1});
            this.grSatislarKalem.Size = new System.Drawing.Size(1110, 85);
            this.grSatislarKalem.TabIndex = 9;
            this.grSatislarKalem.TabStop = false;
            this.grSatislarKalem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSatislarKalem});
            // 
            // gvSatislarKalem
            // 
            this.gvSatislarKalem.GridControl = this.grSatislarKalem;
            this.gvSatislarKalem.Name = "gvSatislarKalem";
            this.gvSatislarKalem.OptionsBehavior.Editable = false;
            this.gvSatislarKalem.OptionsView.ColumnAutoWidth = false;
            this.gvSatislarKalem.OptionsView.ShowAutoFilterRow = true;
            this.gvSatislarKalem.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvSatislarKalem.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // panelControl10
            // 
            this.panelControl10.Controls.Add(this.btnTasarimiKaydet);
            this.panelControl10.Controls.Add(this.btnAdisyonFisListesiYenile);
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl10.Location = new System.Drawing.Point(0, 445);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(1114, 35);
            this.panelControl10.TabIndex = 5;
            // 
            // btnTasarimiKaydet
            // 
            this.btnTasarimiKaydet.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTasarimiKaydet.Location = new System.Drawing.Point(893, 2);
            this.btnTasarimiKaydet.Name = "btnTasarimiKaydet";
            this.btnTasarimiKaydet.Size = new System.Drawing.Size(122, 31);
            this.btnTasarimiKaydet.TabIndex = 1;
            this.btnTasarimiKaydet.Text = "Tasarımı Kaydet";
            this.btnTasarimiKaydet.Click += new System.EventHandler(this.btnTasarimiKaydet_Click);
            // 
            // btnAdisyonFisListesiYenile
            // 
            this.btnAdisyonFisListesiYenile.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAdisyonFisListesiYenile.Location = new System.Drawing.Point(1015, 2);
            this.btnAdisyonFisListesiYenile.Name = "btnAdisyonFisListesiYenile";
            this.btnAdisyonFisListesiYenile.Size = new System.Drawing.Size(97, 31);
            this.btnAdisyonFisListesiYenile.TabIndex = 0;
            this.btnAdisyonFisListesiYenile.Text = "Yenile";
            this.btnAdisyonFisListesiYenile.Click += new System.EventHandler(this.btnAdisyonFisListesiYenile_Click);
            // 
            // tabKasaToplamlari
            // 
            this.tabKasaToplamlari.Controls.Add(this.panelControl11);
            this.tabKasaToplamlari.Controls.Add(this.panelControl12);
            this.tabKasaToplamlari.Name = "tabKasaToplamlari";
            this.tabKasaToplamlari.Size = new System.Drawing.Size(1114, 480);
            this.tabKasaToplamlari.Text = "Kasa Toplamları";
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.grKasaTahsilat);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl11.Location = new System.Drawing.Point(0, 0);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(1114, 445);
            this.panelControl11.TabIndex = 4;
            // 
            // grKasaTahsilat
            // 
            this.grKasaTahsilat.Cursor = System.Windows.Forms.Cursors.Default;
            this.grKasaTahsilat.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode3.RelationName = "Level1";
            this.grKasaTahsilat.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.grKasaTahsilat.Location = new System.Drawing.Point(2, 2);
            this.grKasaTahsilat.MainView = this.gvKasaTahsilat;
            this.grKasaTahsilat.Name = "grKasaTahsilat";
            this.grKasaTahsilat.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit6});
            this.grKasaTahsilat.Size = new System.Drawing.Size(1110, 441);
            this.grKasaTahsilat.TabIndex = 11;
            this.grKasaTahsilat.TabStop = false;
            this.grKasaTahsilat.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKasaTahsilat});
            // 
            // gvKasaTahsilat
            // 
            this.gvKasaTahsilat.GridControl = this.grKasaTahsilat;
            this.gvKasaTahsilat.Name = "gvKasaTahsilat";
            this.gvKasaTahsilat.OptionsBehavior.Editable = false;
            this.gvKasaTahsilat.OptionsView.ShowAutoFilterRow = true;
            this.gvKasaTahsilat.OptionsView.ShowFooter = true;
            this.gvKasaTahsilat.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvKasaTahsilat.OptionsView.ShowGroupPanel = false;
            this.gvKasaTahsilat.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvKasaTahsilat_CustomDrawCell);
            this.gvKasaTahsilat.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvKasaTahsilat_RowCellStyle);
            // 
            // repositoryItemHyperLinkEdit6
            // 
            this.repositoryItemHyperLinkEdit6.AutoHeight = false;
            this.repositoryItemHyperLinkEdit6.Name = "repositoryItemHyperLinkEdit6";
            // 
            // panelControl12
            // 
            this.panelControl12.Controls.Add(this.btnKasaToplamlariYenile);
            this.panelControl12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl12.Location = new System.Drawing.Point(0, 445);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(1114, 35);
            this.panelControl12.TabIndex = 5;
            // 
            // btnKasaToplamlariYenile
            // 
            this.btnKasaToplamlariYenile.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnKasaToplamlariYenile.Location = new System.Drawing.Point(1015, 2);
            this.btnKasaToplamlariYenile.Name = "btnKasaToplamlariYenile";
            this.btnKasaToplamlariYenile.Size = new System.Drawing.Size(97, 31);
            this.btnKasaToplamlariYenile.TabIndex = 0;
            this.btnKasaToplamlariYenile.Text = "Yenile";
            this.btnKasaToplamlariYenile.Click += new System.EventHandler(this.btnKasaToplamlariYenile_Click);
            // 
            // tabPageFaturaIade
            // 
            this.tabPageFaturaIade.Controls.Add(this.panel2);
            this.tabPageFaturaIade.Controls.Add(this.grFaturaIadeListesi);
            this.tabPageFaturaIade.Controls.Add(this.panel1);
            this.tabPageFaturaIade.Name = "tabPageFaturaIade";
            this.tabPageFaturaIade.Size = new System.Drawing.Size(1114, 480);
            this.tabPageFaturaIade.Text = "Fatura Listesi (Iade)";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grFaturaDetay);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 271);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1114, 168);
            this.panel2.TabIndex = 11;
            // 
            // grFaturaDetay
            // 
            this.grFaturaDetay.Cursor = System.Windows.Forms.Cursors.Default;
            this.grFaturaDetay.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode4.RelationName = "Level1";
            this.grFaturaDetay.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode4});
            this.grFaturaDetay.Location = new System.Drawing.Point(0, 0);
            this.grFaturaDetay.MainView = this.gvFaturaDetay;
            this.grFaturaDetay.Name = "grFaturaDetay";
            this.grFaturaDetay.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit3});
            this.grFaturaDetay.Size = new System.Drawing.Size(1114, 168);
            this.grFaturaDetay.TabIndex = 10;
            this.grFaturaDetay.TabStop = false;
            this.grFaturaDetay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFaturaDetay});
            this.grFaturaDetay.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // gvFaturaDetay
            // 
            this.gvFaturaDetay.GridControl = this.grFaturaDetay;
            this.gvFaturaDetay.Name = "gvFaturaDetay";
            this.gvFaturaDetay.OptionsBehavior.Editable = false;
            this.gvFaturaDetay.OptionsView.ColumnAutoWidth = false;
            this.gvFaturaDetay.OptionsView.ShowAutoFilterRow = true;
            this.gvFaturaDetay.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvFaturaDetay.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemHyperLinkEdit3
            // 
            this.repositoryItemHyperLinkEdit3.AutoHeight = false;
            this.repositoryItemHyperLinkEdit3.Name = "repositoryItemHyperLinkEdit3";
            // 
            // grFaturaIadeListesi
            // 
            this.grFaturaIadeListesi.Cursor = System.Windows.Forms.Cursors.Default;
            this.grFaturaIadeListesi.Dock = System.Windows.Forms.DockStyle.Top;
            gridLevelNode5.RelationName = "Level1";
            this.grFaturaIadeListesi.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode5});
            this.grFaturaIadeListesi.Location = new System.Drawing.Point(0, 0);
            this.grFaturaIadeListesi.MainView = this.gvFaturaIadeListesi;
            this.grFaturaIadeListesi.Name = "grFaturaIadeListesi";
            this.grFaturaIadeListesi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit2});
            this.grFaturaIadeListesi.Size = new System.Drawing.Size(1114, 265);
            this.grFaturaIadeListesi.TabIndex = 10;
            this.grFaturaIadeListesi.TabStop = false;
            this.grFaturaIadeListesi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFaturaIadeListesi});
            // 
            // gvFaturaIadeListesi
            // 
            this.gvFaturaIadeListesi.GridControl = this.grFaturaIadeListesi;
            this.gvFaturaIadeListesi.Name = "gvFaturaIadeListesi";
            this.gvFaturaIadeListesi.OptionsBehavior.Editable = false;
            this.gvFaturaIadeListesi.OptionsFind.AlwaysVisible = true;
            this.gvFaturaIadeListesi.OptionsFind.ClearFindOnClose = false;
            this.gvFaturaIadeListesi.OptionsView.ColumnAutoWidth = false;
            this.gvFaturaIadeListesi.OptionsView.ShowAutoFilterRow = true;
            this.gvFaturaIadeListesi.OptionsView.ShowFooter = true;
            this.gvFaturaIadeListesi.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvFaturaIadeListesi_FocusedRowChanged_1);
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnIadeFisleriListele);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 439);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1114, 41);
            this.panel1.TabIndex = 1;
            // 
            // btnIadeFisleriListele
            // 
            this.btnIadeFisleriListele.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnIadeFisleriListele.Location = new System.Drawing.Point(1008, 0);
            this.btnIadeFisleriListele.Name = "btnIadeFisleriListele";
            this.btnIadeFisleriListele.Size = new System.Drawing.Size(106, 41);
            this.btnIadeFisleriListele.TabIndex = 0;
            this.btnIadeFisleriListele.Text = "Yenile";
            this.btnIadeFisleriListele.Click += new System.EventHandler(this.btnIadeFisleriListele_Click);
            // 
            // tabPlasiyerKomisyon
            // 
            this.tabPlasiyerKomisyon.Controls.Add(this.grPlasiyerRaporu);
            this.tabPlasiyerKomisyon.Controls.Add(this.panel3);
            this.tabPlasiyerKomisyon.Name = "tabPlasiyerKomisyon";
            this.tabPlasiyerKomisyon.Size = new System.Drawing.Size(1114, 480);
            this.tabPlasiyerKomisyon.Text = "Plasiyer Komisyon Raporu";
            // 
            // grPlasiyerRaporu
            // 
            this.grPlasiyerRaporu.Cursor = System.Windows.Forms.Cursors.Default;
            this.grPlasiyerRaporu.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode6.RelationName = "Level1";
            this.grPlasiyerRaporu.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode6});
            this.grPlasiyerRaporu.Location = new System.Drawing.Point(0, 0);
            this.grPlasiyerRaporu.MainView = this.gvPlasiyerRaporu;
            this.grPlasiyerRaporu.Name = "grPlasiyerRaporu";
            this.grPlasiyerRaporu.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit4});
            this.grPlasiyerRaporu.Size = new System.Drawing.Size(1114, 439);
            this.grPlasiyerRaporu.TabIndex = 10;
            this.grPlasiyerRaporu.TabStop = false;
            this.grPlasiyerRaporu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPlasiyerRaporu});
            // 
            // gvPlasiyerRaporu
            // 
            this.gvPlasiyerRaporu.GridControl = this.grPlasiyerRaporu;
            this.gvPlasiyerRaporu.Name = "gvPlasiyerRaporu";
            this.gvPlasiyerRaporu.OptionsBehavior.Editable = false;
            this.gvPlasiyerRaporu.OptionsFind.AlwaysVisible = true;
            this.gvPlasiyerRaporu.OptionsFind.ClearFindOnClose = false;
            this.gvPlasiyerRaporu.OptionsView.ColumnAutoWidth = false;
            this.gvPlasiyerRaporu.OptionsView.ShowAutoFilterRow = true;
            this.gvPlasiyerRaporu.OptionsView.ShowFooter = true;
            // 
            // repositoryItemHyperLinkEdit4
            // 
            this.repositoryItemHyperLinkEdit4.AutoHeight = false;
            this.repositoryItemHyperLinkEdit4.Name = "repositoryItemHyperLinkEdit4";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnTasarimKaydetPlasiyer);
            this.panel3.Controls.Add(this.btnYenilePlasiyer);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 439);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1114, 41);
            this.panel3.TabIndex = 2;
            // 
            // btnTasarimKaydetPlasiyer
            // 
            this.btnTasarimKaydetPlasiyer.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTasarimKaydetPlasiyer.Location = new System.Drawing.Point(886, 0);
            this.btnTasarimKaydetPlasiyer.Name = "btnTasarimKaydetPlasiyer";
            this.btnTasarimKaydetPlasiyer.Size = new System.Drawing.Size(122, 41);
            this.btnTasarimKaydetPlasiyer.TabIndex = 2;
            this.btnTasarimKaydetPlasiyer.Text = "Tasarımı Kaydet";
            this.btnTasarimKaydetPlasiyer.Click += new System.EventHandler(this.btnTasarimKaydetPlasiyer_Click);
            // 
            // btnYenilePlasiyer
            // 
            this.btnYenilePlasiyer.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnYenilePlasiyer.Location = new System.Drawing.Point(1008, 0);
            this.btnYenilePlasiyer.Name = "btnYenilePlasiyer";
            this.btnYenilePlasiyer.Size = new System.Drawing.Size(106, 41);
            this.btnYenilePlasiyer.TabIndex = 0;
            this.btnYenilePlasiyer.Text = "Yenile";
            this.btnYenilePlasiyer.Click += new System.EventHandler(this.btnYenilePlasiyer_Click);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.barLargeButtonItem1,
            this.barSubItem1,
            this.barSubItem2,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7,
            this.btnYazdir,
            this.barSubItem3,
            this.barButtonItem8,
            this.barButtonItem9});
            this.barManager1.MaxItemId = 15;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnYazdir, "", true, true, true, 0, (System.Drawing.Image)null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem1, "", true, true, true, 0, (System.Drawing.Image)null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Satış İstatistikleri";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // btnYazdir
            // 
            this.btnYazdir.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnYazdir.Caption = "Yazdır";
            this.btnYazdir.Id = 11;
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYazdir_ItemClick);
            // 
            // barSubItem3
            // 
            this.barSubItem3.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem3.Caption = "Yazdır Ayarlar";
            this.barSubItem3.Id = 12;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Önizleme";
            this.barButtonItem8.Id = 13;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Ayarlar";
            this.barButtonItem9.Id = 14;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem1.Caption = "Liste İşlemleri";
            this.barSubItem1.Id = 2;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonItem7, false)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Excel Aktar";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.ImageOptions.ImageUri.Uri = "ExportToXlsx";
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Pdf Aktar";
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.ImageOptions.ImageUri.Uri = "ExportToPDF";
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Mail Gönder";
            this.barButtonItem7.Id = 10;
            this.barButtonItem7.ImageOptions.ImageUri.Uri = "SendPDF";
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem2.Caption = "Grafik İşlemleri";
            this.barSubItem2.Id = 3;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonItem6, false)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Excel Aktar";
            this.barButtonItem3.Id = 6;
            this.barButtonItem3.ImageOptions.ImageUri.Uri = "ExportToXlsx";
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Pdf Aktar";
            this.barButtonItem4.Id = 7;
            this.barButtonItem4.ImageOptions.ImageUri.Uri = "ExportToPDF";
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Resim Aktar";
            this.barButtonItem5.Id = 8;
            this.barButtonItem5.ImageOptions.ImageUri.Uri = "ExportToIMG";
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Mail Gönder";
            this.barButtonItem6.Id = 9;
            this.barButtonItem6.ImageOptions.ImageUri.Uri = "SendPDF";
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1126, 63);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 712);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1126, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 63);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 649);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1126, 63);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 649);
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "ddddddddddd";
            this.barLargeButtonItem1.Description = "sssss";
            this.barLargeButtonItem1.Id = 1;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // FrmHizliSatisRaporlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1126, 712);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmHizliSatisRaporlari";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hızlı Satış Grafikleri";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmHizliSatisRaporlari_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGarson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaat2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlasiyerSecimi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabGunlukSatisGrafigi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGunlukSatisGrafigi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.tabSaatlereGoreAnaliz.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSaatlereGoreAnaliz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.tabGenelSatisAnalizi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGenelSatisAnalizi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
            this.panelControl13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            this.panelControl14.ResumeLayout(false);
            this.tabGruplaraGoreSatis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grGruplaraGoreSatis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGruplaraGoreSatis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.tabIkramIptal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grIptalIkram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIptalIkram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.panelControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.tabAdisyonFisListesi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grAdisyonFisleri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdisyonFisleri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsSil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).EndInit();
            this.panelControl17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grSatislarKalem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSatislarKalem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            this.tabKasaToplamlari.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grKasaTahsilat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKasaTahsilat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            this.tabPageFaturaIade.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grFaturaDetay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFaturaDetay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grFaturaIadeListesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFaturaIadeListesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabPlasiyerKomisyon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grPlasiyerRaporu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPlasiyerRaporu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit4)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox txtBankaToplamiGosterme;
        private System.Windows.Forms.CheckBox txtGunsonuTarihSaat;
        private DevExpress.XtraEditors.SimpleButton btnGunsonuTarihKaydet;
        private DevExpress.XtraEditors.SimpleButton btnPlasiyerSil;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox txtKasaToplamiGosterme;
        private System.Windows.Forms.CheckBox txtKasaDetayi;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGarson;
        private DevExpress.XtraEditors.TextEdit txtSaat2;
        private MineTra.YKTarih txtTarih2;
        private DevExpress.XtraEditors.TextEdit txtSaat;
        private MineTra.YKTarih txtTarih;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.GridLookUpEdit txtPlasiyerSecimi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabGunlukSatisGrafigi;
        private DevExpress.XtraEditors.PanelControl pnlGunlukSatisGrafigi;
        private DevExpress.XtraEditors.PanelControl panelControl16;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnGunlukSatisGrafigiYenile;
        private DevExpress.XtraTab.XtraTabPage tabSaatlereGoreAnaliz;
        private DevExpress.XtraEditors.PanelControl pnlSaatlereGoreAnaliz;
        private DevExpress.XtraEditors.PanelControl panelControl15;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnSaatlereGoreAnalizYenile;
        private DevExpress.XtraTab.XtraTabPage tabGenelSatisAnalizi;
        private DevExpress.XtraEditors.PanelControl pnlGenelSatisAnalizi;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox txtAnalizTuru;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        private DevExpress.XtraEditors.SimpleButton btnGenelSatisAnalizi;
        private DevExpress.XtraTab.XtraTabPage tabGruplaraGoreSatis;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl grGruplaraGoreSatis;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGruplaraGoreSatis;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox txtGrupSecimi;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton btnGruplaraGoreSatis;
        private DevExpress.XtraTab.XtraTabPage tabIkramIptal;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraGrid.GridControl grIptalIkram;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIptalIkram;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox txtIslemTuru;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.SimpleButton btnIptalIkramYenile;
        private DevExpress.XtraTab.XtraTabPage tabAdisyonFisListesi;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraGrid.GridControl grAdisyonFisleri;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAdisyonFisleri;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rpsSil;
        private DevExpress.XtraEditors.PanelControl panelControl17;
        private DevExpress.XtraGrid.GridControl grSatislarKalem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSatislarKalem;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.SimpleButton btnTasarimiKaydet;
        private DevExpress.XtraEditors.SimpleButton btnAdisyonFisListesiYenile;
        private DevExpress.XtraTab.XtraTabPage tabKasaToplamlari;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraGrid.GridControl grKasaTahsilat;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKasaTahsilat;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit6;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.SimpleButton btnKasaToplamlariYenile;
        private DevExpress.XtraTab.XtraTabPage tabPageFaturaIade;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl grFaturaDetay;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFaturaDetay;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        private DevExpress.XtraGrid.GridControl grFaturaIadeListesi;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFaturaIadeListesi;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnIadeFisleriListele;
        private DevExpress.XtraTab.XtraTabPage tabPlasiyerKomisyon;
        private DevExpress.XtraGrid.GridControl grPlasiyerRaporu;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPlasiyerRaporu;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit4;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.SimpleButton btnTasarimKaydetPlasiyer;
        private DevExpress.XtraEditors.SimpleButton btnYenilePlasiyer;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarLargeButtonItem btnYazdir;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
    }
}
