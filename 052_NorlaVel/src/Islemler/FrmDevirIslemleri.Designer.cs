namespace NorlaVel.Islemler
{
    partial class FrmDevirIslemleri
    {
        private void InitializeComponent()
        {
            this.WZ_control = new DevExpress.XtraWizard.WizardControl();
            this.WZ_Page1 = new DevExpress.XtraWizard.WizardPage();
            this.WZ_Bilgilendirme = new DevExpress.XtraWizard.WizardPage();
            this.WZ_Start = new DevExpress.XtraWizard.WizardPage();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LY_KendiCekim = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LY_MusteriCeki = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblIslem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtDevredilecekSirket = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCalismaYili = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtStokKartiFiyatSecimi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtServisAktar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSonIslemTarihi = new DevExpress.XtraEditors.DateEdit();
            this.txtStokKartlariniAktar = new DevExpress.XtraEditors.CheckEdit();
            this.txtStokBakiyeleriniAktar = new DevExpress.XtraEditors.CheckEdit();
            this.txtCariBakiyeleriniAktar = new DevExpress.XtraEditors.CheckEdit();
            this.txtBankaKartlariniAktar = new DevExpress.XtraEditors.CheckEdit();
            this.txtBankaBakiyeleriniAktar = new DevExpress.XtraEditors.CheckEdit();
            this.txtKasaKartlariniAktar = new DevExpress.XtraEditors.CheckEdit();
            this.txtKasaBakiyeleriniAktar = new DevExpress.XtraEditors.CheckEdit();
            this.txtTalepTeklifleriAktar = new DevExpress.XtraEditors.CheckEdit();
            this.txtSiparisleriAktar = new DevExpress.XtraEditors.CheckEdit();
            this.txtIrsaliyeleriAktar = new DevExpress.XtraEditors.CheckEdit();
            this.txtCekSenetAktar = new System.Windows.Forms.CheckBox();
            this.txtK_OdenenCekler = new System.Windows.Forms.CheckBox();
            this.txtK_IadeCekler = new System.Windows.Forms.CheckBox();
            this.txtK_OdenmeyenCekler = new System.Windows.Forms.CheckBox();
            this.txtM_Portfoy = new System.Windows.Forms.CheckBox();
            this.txtM_TahsilEdilenler = new System.Windows.Forms.CheckBox();
            this.txtM_IadeCekler = new System.Windows.Forms.CheckBox();
            this.txtM_Ciro = new System.Windows.Forms.CheckBox();
            this.btnTamamlanmamisBelge = new DevExpress.XtraEditors.SimpleButton();
            this.txtBilgilendirme = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Islem1 = new DevExpress.XtraEditors.LabelControl();
            this.lblIslem11 = new System.Windows.Forms.Label();
            this.lblIslem22 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.WZ_control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LY_KendiCekim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LY_MusteriCeki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIslem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDevredilecekSirket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalismaYili.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKartiFiyatSecimi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServisAktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSonIslemTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKartlariniAktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokBakiyeleriniAktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariBakiyeleriniAktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankaKartlariniAktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankaBakiyeleriniAktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKasaKartlariniAktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKasaBakiyeleriniAktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTalepTeklifleriAktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSiparisleriAktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIrsaliyeleriAktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBilgilendirme.Properties)).BeginInit();
            this.WZ_Page1.SuspendLayout();
            this.WZ_Bilgilendirme.SuspendLayout();
            this.WZ_Start.SuspendLayout();
            this.completionWizardPage1.SuspendLayout();
            this.layoutControl1.SuspendLayout();
            this.layoutControl2.SuspendLayout();
            this.layoutControl3.SuspendLayout();
            this.layoutControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // WZ_control
            // 
            this.WZ_control.CancelText = "İptal";
            this.WZ_control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WZ_control.FinishText = "&Bitir";
            this.WZ_control.Name = "WZ_control";
            this.WZ_control.NextText = "&İleri >";
            this.WZ_control.CustomizeCommandButtons += new DevExpress.XtraWizard.CustomizeCommandButtonsEventHandler(this.WZ_control_CustomizeCommandButtons);
            this.WZ_control.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.WZ_Page1,
            this.WZ_Bilgilendirme,
            this.WZ_Start,
            this.completionWizardPage1});
            this.WZ_control.PreviousText = "< &Geri";
            this.WZ_control.Size = new System.Drawing.Size(700, 560);
            this.WZ_control.TabIndex = 0;
            this.WZ_control.Text = "Yıl Sonu Devir İşlemleri";
            // 
            // WZ_Page1
            // 
            this.WZ_Page1.Controls.Add(this.layoutControl2);
            this.WZ_Page1.Controls.Add(this.layoutControl1);
            this.WZ_Page1.DescriptionText = "Devredilecek şirketi, yeni çalışma yılını ve yeni yıla aktarılacakları seçiniz.";
            this.WZ_Page1.Name = "WZ_Page1";
            this.WZ_Page1.Size = new System.Drawing.Size(700, 520);
            this.WZ_Page1.Text = "Devir Ayarları";
            // 
            // WZ_Bilgilendirme
            // 
            this.WZ_Bilgilendirme.Controls.Add(this.layoutControl3);
            this.WZ_Bilgilendirme.DescriptionText = "Devir işlemi başlamadan önce okuyunuz.";
            this.WZ_Bilgilendirme.Name = "WZ_Bilgilendirme";
            this.WZ_Bilgilendirme.Size = new System.Drawing.Size(700, 520);
            this.WZ_Bilgilendirme.Text = "Bilgilendirme";
            // 
            // WZ_Start
            // 
            this.WZ_Start.Controls.Add(this.layoutControl4);
            this.WZ_Start.DescriptionText = "Devir işlemi yapılıyor.";
            this.WZ_Start.Name = "WZ_Start";
            this.WZ_Start.Size = new System.Drawing.Size(700, 520);
            this.WZ_Start.Text = "Devir İşlemi";
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.FinishText = "Devir işlemi tamamlandı.";
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.ProceedText = "";
            this.completionWizardPage1.Size = new System.Drawing.Size(700, 520);
            this.completionWizardPage1.Text = "Devir İşlemi";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtDevredilecekSirket);
            this.layoutControl1.Controls.Add(this.txtCalismaYili);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(700, 50);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.txtSonIslemTarihi);
            this.layoutControl2.Controls.Add(this.btnTamamlanmamisBelge);
            this.layoutControl2.Controls.Add(this.txtStokKartlariniAktar);
            this.layoutControl2.Controls.Add(this.txtStokBakiyeleriniAktar);
            this.layoutControl2.Controls.Add(this.txtStokKartiFiyatSecimi);
            this.layoutControl2.Controls.Add(this.txtCariBakiyeleriniAktar);
            this.layoutControl2.Controls.Add(this.txtBankaKartlariniAktar);
            this.layoutControl2.Controls.Add(this.txtBankaBakiyeleriniAktar);
            this.layoutControl2.Controls.Add(this.txtKasaKartlariniAktar);
            this.layoutControl2.Controls.Add(this.txtKasaBakiyeleriniAktar);
            this.layoutControl2.Controls.Add(this.txtTalepTeklifleriAktar);
            this.layoutControl2.Controls.Add(this.txtSiparisleriAktar);
            this.layoutControl2.Controls.Add(this.txtIrsaliyeleriAktar);
            this.layoutControl2.Controls.Add(this.txtServisAktar);
            this.layoutControl2.Controls.Add(this.txtCekSenetAktar);
            this.layoutControl2.Controls.Add(this.txtK_OdenenCekler);
            this.layoutControl2.Controls.Add(this.txtK_IadeCekler);
            this.layoutControl2.Controls.Add(this.txtK_OdenmeyenCekler);
            this.layoutControl2.Controls.Add(this.txtM_Portfoy);
            this.layoutControl2.Controls.Add(this.txtM_TahsilEdilenler);
            this.layoutControl2.Controls.Add(this.txtM_IadeCekler);
            this.layoutControl2.Controls.Add(this.txtM_Ciro);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(700, 470);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.txtBilgilendirme);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup6;
            this.layoutControl3.Size = new System.Drawing.Size(700, 520);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.labelControl2);
            this.layoutControl4.Controls.Add(this.lbl_Islem1);
            this.layoutControl4.Controls.Add(this.lblIslem11);
            this.layoutControl4.Controls.Add(this.progressBar1);
            this.layoutControl4.Controls.Add(this.lblIslem22);
            this.layoutControl4.Controls.Add(this.progressBar2);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(700, 520);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // txtDevredilecekSirket
            // 
            this.txtDevredilecekSirket.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDevredilecekSirket.Location = new System.Drawing.Point(12, 12);
            this.txtDevredilecekSirket.Name = "txtDevredilecekSirket";
            this.txtDevredilecekSirket.Size = new System.Drawing.Size(211, 22);
            // 
            // txtCalismaYili
            // 
            this.txtCalismaYili.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtCalismaYili.Location = new System.Drawing.Point(352, 12);
            this.txtCalismaYili.Name = "txtCalismaYili";
            this.txtCalismaYili.Size = new System.Drawing.Size(201, 22);
            // 
            // txtSonIslemTarihi
            // 
            this.txtSonIslemTarihi.EditValue = null;
            this.txtSonIslemTarihi.Location = new System.Drawing.Point(12, 12);
            this.txtSonIslemTarihi.Name = "txtSonIslemTarihi";
            this.txtSonIslemTarihi.Size = new System.Drawing.Size(211, 22);
            // 
            // btnTamamlanmamisBelge
            // 
            this.btnTamamlanmamisBelge.Text = "Tamamlanmamış Belgeleri Göster";
            this.btnTamamlanmamisBelge.Location = new System.Drawing.Point(352, 12);
            this.btnTamamlanmamisBelge.Name = "btnTamamlanmamisBelge";
            this.btnTamamlanmamisBelge.Size = new System.Drawing.Size(316, 22);
            this.btnTamamlanmamisBelge.Click += new System.EventHandler(this.btnTamamlanmamisBelge_Click);
            // 
            // txtStokKartlariniAktar
            // 
            this.txtStokKartlariniAktar.Properties.Caption = "Stok Kartlarını Aktar";
            this.txtStokKartlariniAktar.EditValue = true;
            this.txtStokKartlariniAktar.Location = new System.Drawing.Point(12, 46);
            this.txtStokKartlariniAktar.Name = "txtStokKartlariniAktar";
            this.txtStokKartlariniAktar.Size = new System.Drawing.Size(216, 20);
            this.txtStokKartlariniAktar.CheckedChanged += new System.EventHandler(this.txtStokKartlariniAktar_CheckedChanged);
            // 
            // txtStokBakiyeleriniAktar
            // 
            this.txtStokBakiyeleriniAktar.Properties.Caption = "Stok Bakiyelerini Aktar";
            this.txtStokBakiyeleriniAktar.EditValue = true;
            this.txtStokBakiyeleriniAktar.Location = new System.Drawing.Point(232, 46);
            this.txtStokBakiyeleriniAktar.Name = "txtStokBakiyeleriniAktar";
            this.txtStokBakiyeleriniAktar.Size = new System.Drawing.Size(216, 20);
            this.txtStokBakiyeleriniAktar.CheckedChanged += new System.EventHandler(this.txtStokBakiyeleriniAktar_CheckedChanged);
            // 
            // txtStokKartiFiyatSecimi
            // 
            this.txtStokKartiFiyatSecimi.EditValue = "Ağırlıklı Ortalama";
            this.txtStokKartiFiyatSecimi.Properties.Items.AddRange(new object[] {
            "Ağırlıklı Ortalama",
            "Alış Fiyat 1",
            "Son Alış Fiyatı",
            "İlk Alış Fiyatı"});
            this.txtStokKartiFiyatSecimi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtStokKartiFiyatSecimi.Location = new System.Drawing.Point(452, 46);
            this.txtStokKartiFiyatSecimi.Name = "txtStokKartiFiyatSecimi";
            this.txtStokKartiFiyatSecimi.Size = new System.Drawing.Size(171, 22);
            // 
            // txtCariBakiyeleriniAktar
            // 
            this.txtCariBakiyeleriniAktar.Properties.Caption = "Cari Bakiyelerini Aktar";
            this.txtCariBakiyeleriniAktar.EditValue = true;
            this.txtCariBakiyeleriniAktar.Location = new System.Drawing.Point(232, 70);
            this.txtCariBakiyeleriniAktar.Name = "txtCariBakiyeleriniAktar";
            this.txtCariBakiyeleriniAktar.Size = new System.Drawing.Size(216, 20);
            // 
            // txtBankaKartlariniAktar
            // 
            this.txtBankaKartlariniAktar.Properties.Caption = "Banka Kartlarını Aktar";
            this.txtBankaKartlariniAktar.EditValue = true;
            this.txtBankaKartlariniAktar.Location = new System.Drawing.Point(12, 94);
            this.txtBankaKartlariniAktar.Name = "txtBankaKartlariniAktar";
            this.txtBankaKartlariniAktar.Size = new System.Drawing.Size(216, 20);
            this.txtBankaKartlariniAktar.CheckedChanged += new System.EventHandler(this.txtBankaKartlariniAktar_CheckedChanged);
            // 
            // txtBankaBakiyeleriniAktar
            // 
            this.txtBankaBakiyeleriniAktar.Properties.Caption = "Banka Bakiyelerini Aktar";
            this.txtBankaBakiyeleriniAktar.EditValue = true;
            this.txtBankaBakiyeleriniAktar.Location = new System.Drawing.Point(232, 94);
            this.txtBankaBakiyeleriniAktar.Name = "txtBankaBakiyeleriniAktar";
            this.txtBankaBakiyeleriniAktar.Size = new System.Drawing.Size(216, 20);
            // 
            // txtKasaKartlariniAktar
            // 
            this.txtKasaKartlariniAktar.Properties.Caption = "Kasa Kartlarını Aktar";
            this.txtKasaKartlariniAktar.EditValue = true;
            this.txtKasaKartlariniAktar.Location = new System.Drawing.Point(12, 118);
            this.txtKasaKartlariniAktar.Name = "txtKasaKartlariniAktar";
            this.txtKasaKartlariniAktar.Size = new System.Drawing.Size(216, 20);
            this.txtKasaKartlariniAktar.CheckedChanged += new System.EventHandler(this.txtKasaKartlariniAktar_CheckedChanged);
            // 
            // txtKasaBakiyeleriniAktar
            // 
            this.txtKasaBakiyeleriniAktar.Properties.Caption = "Kasa Bakiyelerini Aktar";
            this.txtKasaBakiyeleriniAktar.EditValue = true;
            this.txtKasaBakiyeleriniAktar.Location = new System.Drawing.Point(232, 118);
            this.txtKasaBakiyeleriniAktar.Name = "txtKasaBakiyeleriniAktar";
            this.txtKasaBakiyeleriniAktar.Size = new System.Drawing.Size(216, 20);
            // 
            // txtTalepTeklifleriAktar
            // 
            this.txtTalepTeklifleriAktar.Properties.Caption = "Talep ve Teklifleri Aktar";
            this.txtTalepTeklifleriAktar.Location = new System.Drawing.Point(12, 12);
            this.txtTalepTeklifleriAktar.Name = "txtTalepTeklifleriAktar";
            this.txtTalepTeklifleriAktar.Size = new System.Drawing.Size(314, 20);
            // 
            // txtSiparisleriAktar
            // 
            this.txtSiparisleriAktar.Properties.Caption = "Kapanmamış Siparişleri Aktar";
            this.txtSiparisleriAktar.Location = new System.Drawing.Point(12, 36);
            this.txtSiparisleriAktar.Name = "txtSiparisleriAktar";
            this.txtSiparisleriAktar.Size = new System.Drawing.Size(314, 20);
            // 
            // txtIrsaliyeleriAktar
            // 
            this.txtIrsaliyeleriAktar.Properties.Caption = "Faturalaşmamış İrsaliyeleri Aktar";
            this.txtIrsaliyeleriAktar.Location = new System.Drawing.Point(12, 60);
            this.txtIrsaliyeleriAktar.Name = "txtIrsaliyeleriAktar";
            this.txtIrsaliyeleriAktar.Size = new System.Drawing.Size(314, 20);
            // 
            // txtServisAktar
            // 
            this.txtServisAktar.EditValue = "Faturalaştırılmamış Servis Fişlerini Aktar";
            this.txtServisAktar.Properties.Items.AddRange(new object[] {
            "Faturalaştırılmamış Servis Fişlerini Aktar",
            "Servis Fişlerini Aktarma"});
            this.txtServisAktar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtServisAktar.Location = new System.Drawing.Point(12, 12);
            this.txtServisAktar.Name = "txtServisAktar";
            this.txtServisAktar.Size = new System.Drawing.Size(304, 22);
            // 
            // txtCekSenetAktar
            // 
            this.txtCekSenetAktar.Text = "Çek / Senetleri Aktar";
            this.txtCekSenetAktar.UseVisualStyleBackColor = true;
            this.txtCekSenetAktar.Location = new System.Drawing.Point(12, 12);
            this.txtCekSenetAktar.Name = "txtCekSenetAktar";
            this.txtCekSenetAktar.Size = new System.Drawing.Size(644, 20);
            this.txtCekSenetAktar.CheckedChanged += new System.EventHandler(this.txtCekSenetAktar_CheckedChanged);
            // 
            // txtK_OdenenCekler
            // 
            this.txtK_OdenenCekler.Text = "Ödenenler (Kasa / Banka)";
            this.txtK_OdenenCekler.UseVisualStyleBackColor = true;
            this.txtK_OdenenCekler.Location = new System.Drawing.Point(12, 12);
            this.txtK_OdenenCekler.Name = "txtK_OdenenCekler";
            this.txtK_OdenenCekler.Size = new System.Drawing.Size(304, 20);
            // 
            // txtK_IadeCekler
            // 
            this.txtK_IadeCekler.Text = "İade Edilenler";
            this.txtK_IadeCekler.UseVisualStyleBackColor = true;
            this.txtK_IadeCekler.Location = new System.Drawing.Point(12, 36);
            this.txtK_IadeCekler.Name = "txtK_IadeCekler";
            this.txtK_IadeCekler.Size = new System.Drawing.Size(304, 20);
            // 
            // txtK_OdenmeyenCekler
            // 
            this.txtK_OdenmeyenCekler.Text = "Ciro Edilenler";
            this.txtK_OdenmeyenCekler.UseVisualStyleBackColor = true;
            this.txtK_OdenmeyenCekler.Location = new System.Drawing.Point(12, 60);
            this.txtK_OdenmeyenCekler.Name = "txtK_OdenmeyenCekler";
            this.txtK_OdenmeyenCekler.Size = new System.Drawing.Size(304, 20);
            // 
            // txtM_Portfoy
            // 
            this.txtM_Portfoy.Text = "Portföydekiler";
            this.txtM_Portfoy.UseVisualStyleBackColor = true;
            this.txtM_Portfoy.Location = new System.Drawing.Point(12, 12);
            this.txtM_Portfoy.Name = "txtM_Portfoy";
            this.txtM_Portfoy.Size = new System.Drawing.Size(304, 20);
            // 
            // txtM_TahsilEdilenler
            // 
            this.txtM_TahsilEdilenler.Text = "Tahsil Edilenler";
            this.txtM_TahsilEdilenler.UseVisualStyleBackColor = true;
            this.txtM_TahsilEdilenler.Location = new System.Drawing.Point(12, 36);
            this.txtM_TahsilEdilenler.Name = "txtM_TahsilEdilenler";
            this.txtM_TahsilEdilenler.Size = new System.Drawing.Size(304, 20);
            // 
            // txtM_IadeCekler
            // 
            this.txtM_IadeCekler.Text = "İade Edilenler";
            this.txtM_IadeCekler.UseVisualStyleBackColor = true;
            this.txtM_IadeCekler.Location = new System.Drawing.Point(12, 60);
            this.txtM_IadeCekler.Name = "txtM_IadeCekler";
            this.txtM_IadeCekler.Size = new System.Drawing.Size(304, 20);
            // 
            // txtM_Ciro
            // 
            this.txtM_Ciro.Text = "Ciro Edilenler";
            this.txtM_Ciro.UseVisualStyleBackColor = true;
            this.txtM_Ciro.Location = new System.Drawing.Point(12, 84);
            this.txtM_Ciro.Name = "txtM_Ciro";
            this.txtM_Ciro.Size = new System.Drawing.Size(304, 20);
            // 
            // txtBilgilendirme
            // 
            this.txtBilgilendirme.EditValue = "Devir işlemi şu adımlarla yapılır:\r\n\r\n1. Devredilecek şirketin veritabanının yedeği, bağlantı ayarlarındaki yedek dizinine alınır.\r\n2. Yedek, <Şirket Kodu>_<Çalışma Yılı> adıyla yeni bir şirket olarak geri yüklenir ve şirket listesine eklenir.\r\n3. Yeni şirkette son işlem tarihine kadarki hareketler silinir; seçtiğiniz kartlar, bakiyeler, belgeler ve çek / senetler devir kaydı olarak aktarılır.\r\n\r\nDevredilen şirketin kendi verisi değişmez. Bir hata olursa yeni şirket ve şirket listesindeki kaydı geri alınır.\r\nİşlem başlamadan önce Tamamlanmamış Belgeleri Göster ile kısmi işlem görmüş belgeleri kontrol ediniz.";
            this.txtBilgilendirme.Properties.ReadOnly = true;
            this.txtBilgilendirme.Location = new System.Drawing.Point(12, 12);
            this.txtBilgilendirme.Name = "txtBilgilendirme";
            this.txtBilgilendirme.Size = new System.Drawing.Size(656, 416);
            // 
            // labelControl2
            // 
            this.labelControl2.Text = "Devir işlemi sürüyor, lütfen bitene kadar bekleyiniz.";
            this.labelControl2.Location = new System.Drawing.Point(12, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(656, 26);
            // 
            // lbl_Islem1
            // 
            this.lbl_Islem1.Text = "İşlem Durumu";
            this.lbl_Islem1.Location = new System.Drawing.Point(12, 42);
            this.lbl_Islem1.Name = "lbl_Islem1";
            this.lbl_Islem1.Size = new System.Drawing.Size(656, 16);
            // 
            // lblIslem11
            // 
            this.lblIslem11.Text = "";
            this.lblIslem11.Location = new System.Drawing.Point(12, 62);
            this.lblIslem11.Name = "lblIslem11";
            this.lblIslem11.Size = new System.Drawing.Size(656, 16);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 82);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(656, 22);
            // 
            // lblIslem22
            // 
            this.lblIslem22.Text = "";
            this.lblIslem22.Location = new System.Drawing.Point(12, 128);
            this.lblIslem22.Name = "lblIslem22";
            this.lblIslem22.Size = new System.Drawing.Size(656, 16);
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(12, 148);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(656, 22);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem2,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(680, 50);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem31,
            this.layoutControlItem5,
            this.layoutControlItem12,
            this.layoutControlItem14,
            this.layoutControlItem13,
            this.layoutControlItem10,
            this.layoutControlItem15,
            this.layoutControlItem11,
            this.layoutControlItem16,
            this.emptySpaceItem7,
            this.emptySpaceItem6,
            this.layoutControlGroup3,
            this.layoutControlGroup5,
            this.layoutControlGroup7});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(680, 450);
            this.layoutControlGroup2.Text = "Root";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 134);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(330, 102);
            this.layoutControlGroup3.Text = "Belgeler";
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20});
            this.layoutControlGroup5.Location = new System.Drawing.Point(340, 134);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(320, 102);
            this.layoutControlGroup5.Text = "Servis Fişleri";
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.emptySpaceItem5,
            this.LY_KendiCekim,
            this.LY_MusteriCeki});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 242);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(660, 196);
            this.layoutControlGroup7.Text = "Çek / Senet";
            // 
            // LY_KendiCekim
            // 
            this.LY_KendiCekim.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.emptySpaceItem9});
            this.LY_KendiCekim.Location = new System.Drawing.Point(0, 28);
            this.LY_KendiCekim.Name = "LY_KendiCekim";
            this.LY_KendiCekim.Size = new System.Drawing.Size(320, 130);
            this.LY_KendiCekim.Text = "Kendi Çek / Senetlerimiz";
            // 
            // LY_MusteriCeki
            // 
            this.LY_MusteriCeki.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.emptySpaceItem8});
            this.LY_MusteriCeki.Location = new System.Drawing.Point(328, 28);
            this.LY_MusteriCeki.Name = "LY_MusteriCeki";
            this.LY_MusteriCeki.Size = new System.Drawing.Size(320, 130);
            this.LY_MusteriCeki.Text = "Müşteri Çek / Senetleri";
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(680, 440);
            this.layoutControlGroup6.Text = "Root";
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.lblIslem2,
            this.layoutControlItem8,
            this.layoutControlItem4,
            this.layoutControlItem22,
            this.layoutControlItem7,
            this.emptySpaceItem1,
            this.emptySpaceItem4});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(680, 440);
            this.layoutControlGroup4.Text = "Root";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtDevredilecekSirket;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(330, 26);
            this.layoutControlItem1.Text = "Devredilecek Şirket";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(110, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtCalismaYili;
            this.layoutControlItem2.Location = new System.Drawing.Point(340, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(320, 26);
            this.layoutControlItem2.Text = "Yeni Çalışma Yılı";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(110, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSonIslemTarihi;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(330, 26);
            this.layoutControlItem3.Text = "Son İşlem Tarihi";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(110, 13);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.btnTamamlanmamisBelge;
            this.layoutControlItem31.Location = new System.Drawing.Point(340, 0);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(320, 26);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtStokKartlariniAktar;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtStokBakiyeleriniAktar;
            this.layoutControlItem12.Location = new System.Drawing.Point(220, 34);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtStokKartiFiyatSecimi;
            this.layoutControlItem14.Location = new System.Drawing.Point(440, 34);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(220, 26);
            this.layoutControlItem14.Text = "Fiyat";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(40, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtCariBakiyeleriniAktar;
            this.layoutControlItem13.Location = new System.Drawing.Point(220, 58);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtBankaKartlariniAktar;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtBankaBakiyeleriniAktar;
            this.layoutControlItem15.Location = new System.Drawing.Point(220, 82);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtKasaKartlariniAktar;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txtKasaBakiyeleriniAktar;
            this.layoutControlItem16.Location = new System.Drawing.Point(220, 106);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtTalepTeklifleriAktar;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(318, 24);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtSiparisleriAktar;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(318, 24);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtIrsaliyeleriAktar;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(318, 24);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtServisAktar;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(308, 26);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtCekSenetAktar;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(648, 24);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.txtK_OdenenCekler;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(308, 24);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.txtK_IadeCekler;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(308, 24);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.txtK_OdenmeyenCekler;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(308, 24);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.txtM_Portfoy;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(308, 24);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.txtM_TahsilEdilenler;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(308, 24);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.txtM_IadeCekler;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(308, 24);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.txtM_Ciro;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(308, 24);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.txtBilgilendirme;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(660, 420);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.labelControl2;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(660, 30);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // lblIslem2
            // 
            this.lblIslem2.Control = this.lbl_Islem1;
            this.lblIslem2.Location = new System.Drawing.Point(0, 30);
            this.lblIslem2.Name = "lblIslem2";
            this.lblIslem2.Size = new System.Drawing.Size(660, 20);
            this.lblIslem2.TextSize = new System.Drawing.Size(0, 0);
            this.lblIslem2.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lblIslem11;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(660, 20);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.progressBar1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(660, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.lblIslem22;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 116);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(660, 20);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.progressBar2;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(660, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(330, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 26);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(660, 4);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 58);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(220, 24);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(440, 60);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(220, 70);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(308, 24);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(308, 4);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 162);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(648, 4);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(660, 20);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 162);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(660, 258);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FrmDevirIslemleri
            // 
            this.ClientSize = new System.Drawing.Size(700, 560);
            this.Controls.Add(this.WZ_control);
            this.Name = "FrmDevirIslemleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yıl Sonu Devir İşlemleri";
            this.Load += new System.EventHandler(this.FrmDevirIslemleri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.WZ_control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LY_KendiCekim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LY_MusteriCeki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIslem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDevredilecekSirket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalismaYili.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKartiFiyatSecimi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServisAktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSonIslemTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKartlariniAktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokBakiyeleriniAktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariBakiyeleriniAktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankaKartlariniAktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankaBakiyeleriniAktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKasaKartlariniAktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKasaBakiyeleriniAktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTalepTeklifleriAktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSiparisleriAktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIrsaliyeleriAktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBilgilendirme.Properties)).EndInit();
            this.WZ_Page1.ResumeLayout(false);
            this.WZ_Bilgilendirme.ResumeLayout(false);
            this.WZ_Start.ResumeLayout(false);
            this.completionWizardPage1.ResumeLayout(false);
            this.layoutControl1.ResumeLayout(false);
            this.layoutControl2.ResumeLayout(false);
            this.layoutControl3.ResumeLayout(false);
            this.layoutControl4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
