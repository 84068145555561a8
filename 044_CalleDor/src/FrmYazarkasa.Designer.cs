namespace CalleDor
{
    partial class FrmYazarkasa
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.Sayfalar = new DevExpress.XtraTab.XtraTabControl();
            this.colNCR = new DevExpress.XtraTab.XtraTabPage();
            this.tabMetterToledo = new DevExpress.XtraTab.XtraTabPage();
            this.tabCas = new DevExpress.XtraTab.XtraTabPage();
            this.btnNCR = new DevExpress.XtraNavBar.NavBarItem();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.grCasTerazi = new DevExpress.XtraGrid.GridControl();
            this.gvCasTerazi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grNCRSatislar = new DevExpress.XtraGrid.GridControl();
            this.gvNCRSatislar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblNCR_DosyaYolu = new DevExpress.XtraEditors.LabelControl();
            this.txtNCR_UrunlerinOlusturulacagiDosyaYolu = new DevExpress.XtraEditors.ButtonEdit();
            this.lblNCR_FiyatTipi = new DevExpress.XtraEditors.LabelControl();
            this.txtNCR_GonderilecekFiyatTipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNCR_IndirimYapilamaz = new DevExpress.XtraEditors.CheckEdit();
            this.txtNCR_IadeEdilemez = new DevExpress.XtraEditors.CheckEdit();
            this.txtNCR_FiyatGerekli = new DevExpress.XtraEditors.CheckEdit();
            this.txtNCR_FiyatDegistirelemez = new DevExpress.XtraEditors.CheckEdit();
            this.txtNCR_UrunSatilamaz = new DevExpress.XtraEditors.CheckEdit();
            this.txtNCR_KdvDahilBayragi1 = new DevExpress.XtraEditors.CheckEdit();
            this.txtNCR_KdvDahilBayragi2 = new DevExpress.XtraEditors.CheckEdit();
            this.txtNCR_KdvDahilBayragi3 = new DevExpress.XtraEditors.CheckEdit();
            this.txtNCR_KdvDahilBayragi4 = new DevExpress.XtraEditors.CheckEdit();
            this.btnNCR_UrunDosyayiOlustur = new DevExpress.XtraEditors.SimpleButton();
            this.lblNCR_KasaSecimi = new DevExpress.XtraEditors.LabelControl();
            this.txtNCR_KasaSecimi = new DevExpress.XtraEditors.TextEdit();
            this.btnNCR_SatislariAl = new DevExpress.XtraEditors.SimpleButton();
            this.lblMetterToledoYol = new DevExpress.XtraEditors.LabelControl();
            this.edtPathMetterToledo = new DevExpress.XtraEditors.TextEdit();
            this.lblchMetterToledoGK1 = new DevExpress.XtraEditors.LabelControl();
            this.chMetterToledoGK1 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblchMetterToledoGK2 = new DevExpress.XtraEditors.LabelControl();
            this.chMetterToledoGK2 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblchMetterToledoGK3 = new DevExpress.XtraEditors.LabelControl();
            this.chMetterToledoGK3 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblchMetterToledoGK4 = new DevExpress.XtraEditors.LabelControl();
            this.chMetterToledoGK4 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblchMetterToledoGK5 = new DevExpress.XtraEditors.LabelControl();
            this.chMetterToledoGK5 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblchMetterToledoGK6 = new DevExpress.XtraEditors.LabelControl();
            this.chMetterToledoGK6 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.btnTransferMetterToledo = new DevExpress.XtraEditors.SimpleButton();
            this.lblCasYol = new DevExpress.XtraEditors.LabelControl();
            this.edtPathCas = new DevExpress.XtraEditors.TextEdit();
            this.lblchCasLPGK1 = new DevExpress.XtraEditors.LabelControl();
            this.chCasLPGK1 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblchCasLPGK2 = new DevExpress.XtraEditors.LabelControl();
            this.chCasLPGK2 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblchCasLPGK3 = new DevExpress.XtraEditors.LabelControl();
            this.chCasLPGK3 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblchCasLPGK4 = new DevExpress.XtraEditors.LabelControl();
            this.chCasLPGK4 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblchCasLPGK5 = new DevExpress.XtraEditors.LabelControl();
            this.chCasLPGK5 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblchCasLPGK6 = new DevExpress.XtraEditors.LabelControl();
            this.chCasLPGK6 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.btnTransferCas = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Sayfalar)).BeginInit();
            this.Sayfalar.SuspendLayout();
            this.colNCR.SuspendLayout();
            this.tabMetterToledo.SuspendLayout();
            this.tabCas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grCasTerazi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCasTerazi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grNCRSatislar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNCRSatislar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCR_UrunlerinOlusturulacagiDosyaYolu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCR_GonderilecekFiyatTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCR_IndirimYapilamaz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCR_IadeEdilemez.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCR_FiyatGerekli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCR_FiyatDegistirelemez.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCR_UrunSatilamaz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCR_KdvDahilBayragi1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCR_KdvDahilBayragi2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCR_KdvDahilBayragi3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCR_KdvDahilBayragi4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCR_KasaSecimi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathMetterToledo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chMetterToledoGK1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chMetterToledoGK2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chMetterToledoGK3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chMetterToledoGK4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chMetterToledoGK5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chMetterToledoGK6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathCas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chCasLPGK1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chCasLPGK2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chCasLPGK3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chCasLPGK4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chCasLPGK5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chCasLPGK6.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Sayfalar
            // 
            this.Sayfalar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Sayfalar.Location = new System.Drawing.Point(0, 0);
            this.Sayfalar.Name = "Sayfalar";
            this.Sayfalar.SelectedTabPage = this.colNCR;
            this.Sayfalar.Size = new System.Drawing.Size(760, 560);
            this.Sayfalar.TabIndex = 0;
            this.Sayfalar.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.colNCR,
            this.tabMetterToledo,
            this.tabCas});
            // 
            // colNCR
            // 
            this.colNCR.Controls.Add(this.lblNCR_DosyaYolu);
            this.colNCR.Controls.Add(this.txtNCR_UrunlerinOlusturulacagiDosyaYolu);
            this.colNCR.Controls.Add(this.lblNCR_FiyatTipi);
            this.colNCR.Controls.Add(this.txtNCR_GonderilecekFiyatTipi);
            this.colNCR.Controls.Add(this.txtNCR_IndirimYapilamaz);
            this.colNCR.Controls.Add(this.txtNCR_IadeEdilemez);
            this.colNCR.Controls.Add(this.txtNCR_FiyatGerekli);
            this.colNCR.Controls.Add(this.txtNCR_FiyatDegistirelemez);
            this.colNCR.Controls.Add(this.txtNCR_UrunSatilamaz);
            this.colNCR.Controls.Add(this.txtNCR_KdvDahilBayragi1);
            this.colNCR.Controls.Add(this.txtNCR_KdvDahilBayragi2);
            this.colNCR.Controls.Add(this.txtNCR_KdvDahilBayragi3);
            this.colNCR.Controls.Add(this.txtNCR_KdvDahilBayragi4);
            this.colNCR.Controls.Add(this.btnNCR_UrunDosyayiOlustur);
            this.colNCR.Controls.Add(this.lblNCR_KasaSecimi);
            this.colNCR.Controls.Add(this.txtNCR_KasaSecimi);
            this.colNCR.Controls.Add(this.btnNCR_SatislariAl);
            this.colNCR.Controls.Add(this.grNCRSatislar);
            this.colNCR.Name = "colNCR";
            this.colNCR.Size = new System.Drawing.Size(754, 532);
            this.colNCR.Text = "NCR Yazarkasa";
            // 
            // tabMetterToledo
            // 
            this.tabMetterToledo.Controls.Add(this.lblMetterToledoYol);
            this.tabMetterToledo.Controls.Add(this.edtPathMetterToledo);
            this.tabMetterToledo.Controls.Add(this.lblchMetterToledoGK1);
            this.tabMetterToledo.Controls.Add(this.chMetterToledoGK1);
            this.tabMetterToledo.Controls.Add(this.lblchMetterToledoGK2);
            this.tabMetterToledo.Controls.Add(this.chMetterToledoGK2);
            this.tabMetterToledo.Controls.Add(this.lblchMetterToledoGK3);
            this.tabMetterToledo.Controls.Add(this.chMetterToledoGK3);
            this.tabMetterToledo.Controls.Add(this.lblchMetterToledoGK4);
            this.tabMetterToledo.Controls.Add(this.chMetterToledoGK4);
            this.tabMetterToledo.Controls.Add(this.lblchMetterToledoGK5);
            this.tabMetterToledo.Controls.Add(this.chMetterToledoGK5);
            this.tabMetterToledo.Controls.Add(this.lblchMetterToledoGK6);
            this.tabMetterToledo.Controls.Add(this.chMetterToledoGK6);
            this.tabMetterToledo.Controls.Add(this.btnTransferMetterToledo);
            this.tabMetterToledo.Name = "tabMetterToledo";
            this.tabMetterToledo.Size = new System.Drawing.Size(754, 532);
            this.tabMetterToledo.Text = "Metter Toledo Terazi";
            // 
            // tabCas
            // 
            this.tabCas.Controls.Add(this.lblCasYol);
            this.tabCas.Controls.Add(this.edtPathCas);
            this.tabCas.Controls.Add(this.lblchCasLPGK1);
            this.tabCas.Controls.Add(this.chCasLPGK1);
            this.tabCas.Controls.Add(this.lblchCasLPGK2);
            this.tabCas.Controls.Add(this.chCasLPGK2);
            this.tabCas.Controls.Add(this.lblchCasLPGK3);
            this.tabCas.Controls.Add(this.chCasLPGK3);
            this.tabCas.Controls.Add(this.lblchCasLPGK4);
            this.tabCas.Controls.Add(this.chCasLPGK4);
            this.tabCas.Controls.Add(this.lblchCasLPGK5);
            this.tabCas.Controls.Add(this.chCasLPGK5);
            this.tabCas.Controls.Add(this.lblchCasLPGK6);
            this.tabCas.Controls.Add(this.chCasLPGK6);
            this.tabCas.Controls.Add(this.btnTransferCas);
            this.tabCas.Controls.Add(this.grCasTerazi);
            this.tabCas.Name = "tabCas";
            this.tabCas.Size = new System.Drawing.Size(754, 532);
            this.tabCas.Text = "Cas Terazi";
            // 
            // btnNCR
            // 
            this.btnNCR.Caption = "NCR";
            this.btnNCR.Name = "btnNCR";
            this.btnNCR.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnNCR_LinkClicked);
            // 
            // grCasTerazi
            // 
            this.grCasTerazi.Location = new System.Drawing.Point(12, 245);
            this.grCasTerazi.MainView = this.gvCasTerazi;
            this.grCasTerazi.Name = "grCasTerazi";
            this.grCasTerazi.Size = new System.Drawing.Size(730, 275);
            this.grCasTerazi.TabIndex = 8;
            this.grCasTerazi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCasTerazi});
            // 
            // gvCasTerazi
            // 
            this.gvCasTerazi.GridControl = this.grCasTerazi;
            this.gvCasTerazi.Name = "gvCasTerazi";
            this.gvCasTerazi.OptionsView.ShowGroupPanel = false;
            // 
            // grNCRSatislar
            // 
            this.grNCRSatislar.Location = new System.Drawing.Point(12, 315);
            this.grNCRSatislar.MainView = this.gvNCRSatislar;
            this.grNCRSatislar.Name = "grNCRSatislar";
            this.grNCRSatislar.Size = new System.Drawing.Size(730, 205);
            this.grNCRSatislar.TabIndex = 14;
            this.grNCRSatislar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvNCRSatislar});
            // 
            // gvNCRSatislar
            // 
            this.gvNCRSatislar.GridControl = this.grNCRSatislar;
            this.gvNCRSatislar.Name = "gvNCRSatislar";
            this.gvNCRSatislar.OptionsBehavior.Editable = false;
            this.gvNCRSatislar.OptionsView.ShowGroupPanel = false;
            // 
            // lblNCR_DosyaYolu
            // 
            this.lblNCR_DosyaYolu.Location = new System.Drawing.Point(12, 18);
            this.lblNCR_DosyaYolu.Name = "lblNCR_DosyaYolu";
            this.lblNCR_DosyaYolu.Text = "Ürün Dosyası Klasörü";
            // 
            // txtNCR_UrunlerinOlusturulacagiDosyaYolu
            // 
            this.txtNCR_UrunlerinOlusturulacagiDosyaYolu.Location = new System.Drawing.Point(160, 15);
            this.txtNCR_UrunlerinOlusturulacagiDosyaYolu.Name = "txtNCR_UrunlerinOlusturulacagiDosyaYolu";
            this.txtNCR_UrunlerinOlusturulacagiDosyaYolu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtNCR_UrunlerinOlusturulacagiDosyaYolu.Size = new System.Drawing.Size(360, 20);
            this.txtNCR_UrunlerinOlusturulacagiDosyaYolu.TabIndex = 0;
            this.txtNCR_UrunlerinOlusturulacagiDosyaYolu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtNCR_UrunlerinOlusturulacagiDosyaYolu_ButtonClick);
            // 
            // lblNCR_FiyatTipi
            // 
            this.lblNCR_FiyatTipi.Location = new System.Drawing.Point(12, 48);
            this.lblNCR_FiyatTipi.Name = "lblNCR_FiyatTipi";
            this.lblNCR_FiyatTipi.Text = "Gönderilecek Fiyat Tipi";
            // 
            // txtNCR_GonderilecekFiyatTipi
            // 
            this.txtNCR_GonderilecekFiyatTipi.EditValue = "1";
            this.txtNCR_GonderilecekFiyatTipi.Location = new System.Drawing.Point(160, 45);
            this.txtNCR_GonderilecekFiyatTipi.Name = "txtNCR_GonderilecekFiyatTipi";
            this.txtNCR_GonderilecekFiyatTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtNCR_GonderilecekFiyatTipi.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.txtNCR_GonderilecekFiyatTipi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtNCR_GonderilecekFiyatTipi.Size = new System.Drawing.Size(100, 20);
            this.txtNCR_GonderilecekFiyatTipi.TabIndex = 1;
            // 
            // txtNCR_IndirimYapilamaz
            // 
            this.txtNCR_IndirimYapilamaz.Location = new System.Drawing.Point(12, 75);
            this.txtNCR_IndirimYapilamaz.Name = "txtNCR_IndirimYapilamaz";
            this.txtNCR_IndirimYapilamaz.Properties.Caption = "İndirim Yapılamaz";
            this.txtNCR_IndirimYapilamaz.Size = new System.Drawing.Size(220, 19);
            this.txtNCR_IndirimYapilamaz.TabIndex = 2;
            // 
            // txtNCR_IadeEdilemez
            // 
            this.txtNCR_IadeEdilemez.Location = new System.Drawing.Point(12, 100);
            this.txtNCR_IadeEdilemez.Name = "txtNCR_IadeEdilemez";
            this.txtNCR_IadeEdilemez.Properties.Caption = "İade Edilemez";
            this.txtNCR_IadeEdilemez.Size = new System.Drawing.Size(220, 19);
            this.txtNCR_IadeEdilemez.TabIndex = 3;
            // 
            // txtNCR_FiyatGerekli
            // 
            this.txtNCR_FiyatGerekli.Location = new System.Drawing.Point(12, 125);
            this.txtNCR_FiyatGerekli.Name = "txtNCR_FiyatGerekli";
            this.txtNCR_FiyatGerekli.Properties.Caption = "Fiyat Gerekli";
            this.txtNCR_FiyatGerekli.Size = new System.Drawing.Size(220, 19);
            this.txtNCR_FiyatGerekli.TabIndex = 4;
            // 
            // txtNCR_FiyatDegistirelemez
            // 
            this.txtNCR_FiyatDegistirelemez.Location = new System.Drawing.Point(12, 150);
            this.txtNCR_FiyatDegistirelemez.Name = "txtNCR_FiyatDegistirelemez";
            this.txtNCR_FiyatDegistirelemez.Properties.Caption = "Fiyat Değiştirilemez";
            this.txtNCR_FiyatDegistirelemez.Size = new System.Drawing.Size(220, 19);
            this.txtNCR_FiyatDegistirelemez.TabIndex = 5;
            // 
            // txtNCR_UrunSatilamaz
            // 
            this.txtNCR_UrunSatilamaz.Location = new System.Drawing.Point(12, 175);
            this.txtNCR_UrunSatilamaz.Name = "txtNCR_UrunSatilamaz";
            this.txtNCR_UrunSatilamaz.Properties.Caption = "Ürün Satılamaz";
            this.txtNCR_UrunSatilamaz.Size = new System.Drawing.Size(220, 19);
            this.txtNCR_UrunSatilamaz.TabIndex = 6;
            // 
            // txtNCR_KdvDahilBayragi1
            // 
            this.txtNCR_KdvDahilBayragi1.Location = new System.Drawing.Point(260, 75);
            this.txtNCR_KdvDahilBayragi1.Name = "txtNCR_KdvDahilBayragi1";
            this.txtNCR_KdvDahilBayragi1.Properties.Caption = "Kdv Dahil Bayrağı 1";
            this.txtNCR_KdvDahilBayragi1.Size = new System.Drawing.Size(220, 19);
            this.txtNCR_KdvDahilBayragi1.TabIndex = 7;
            // 
            // txtNCR_KdvDahilBayragi2
            // 
            this.txtNCR_KdvDahilBayragi2.Location = new System.Drawing.Point(260, 100);
            this.txtNCR_KdvDahilBayragi2.Name = "txtNCR_KdvDahilBayragi2";
            this.txtNCR_KdvDahilBayragi2.Properties.Caption = "Kdv Dahil Bayrağı 2";
            this.txtNCR_KdvDahilBayragi2.Size = new System.Drawing.Size(220, 19);
            this.txtNCR_KdvDahilBayragi2.TabIndex = 8;
            // 
            // txtNCR_KdvDahilBayragi3
            // 
            this.txtNCR_KdvDahilBayragi3.Location = new System.Drawing.Point(260, 125);
            this.txtNCR_KdvDahilBayragi3.Name = "txtNCR_KdvDahilBayragi3";
            this.txtNCR_KdvDahilBayragi3.Properties.Caption = "Kdv Dahil Bayrağı 3";
            this.txtNCR_KdvDahilBayragi3.Size = new System.Drawing.Size(220, 19);
            this.txtNCR_KdvDahilBayragi3.TabIndex = 9;
            // 
            // txtNCR_KdvDahilBayragi4
            // 
            this.txtNCR_KdvDahilBayragi4.Location = new System.Drawing.Point(260, 150);
            this.txtNCR_KdvDahilBayragi4.Name = "txtNCR_KdvDahilBayragi4";
            this.txtNCR_KdvDahilBayragi4.Properties.Caption = "Kdv Dahil Bayrağı 4";
            this.txtNCR_KdvDahilBayragi4.Size = new System.Drawing.Size(220, 19);
            this.txtNCR_KdvDahilBayragi4.TabIndex = 10;
            // 
            // btnNCR_UrunDosyayiOlustur
            // 
            this.btnNCR_UrunDosyayiOlustur.Location = new System.Drawing.Point(12, 205);
            this.btnNCR_UrunDosyayiOlustur.Name = "btnNCR_UrunDosyayiOlustur";
            this.btnNCR_UrunDosyayiOlustur.Size = new System.Drawing.Size(200, 25);
            this.btnNCR_UrunDosyayiOlustur.TabIndex = 11;
            this.btnNCR_UrunDosyayiOlustur.Text = "Ürün Dosyasını Oluştur";
            this.btnNCR_UrunDosyayiOlustur.Click += new System.EventHandler(this.btnNCR_UrunDosyayiOlustur_Click);
            // 
            // lblNCR_KasaSecimi
            // 
            this.lblNCR_KasaSecimi.Location = new System.Drawing.Point(12, 253);
            this.lblNCR_KasaSecimi.Name = "lblNCR_KasaSecimi";
            this.lblNCR_KasaSecimi.Text = "Kasa Satış Dosyası";
            // 
            // txtNCR_KasaSecimi
            // 
            this.txtNCR_KasaSecimi.Location = new System.Drawing.Point(160, 250);
            this.txtNCR_KasaSecimi.Name = "txtNCR_KasaSecimi";
            this.txtNCR_KasaSecimi.Size = new System.Drawing.Size(360, 20);
            this.txtNCR_KasaSecimi.TabIndex = 12;
            // 
            // btnNCR_SatislariAl
            // 
            this.btnNCR_SatislariAl.Location = new System.Drawing.Point(12, 280);
            this.btnNCR_SatislariAl.Name = "btnNCR_SatislariAl";
            this.btnNCR_SatislariAl.Size = new System.Drawing.Size(200, 25);
            this.btnNCR_SatislariAl.TabIndex = 13;
            this.btnNCR_SatislariAl.Text = "Satışları Al";
            this.btnNCR_SatislariAl.Click += new System.EventHandler(this.btnNCR_SatislariAl_Click);
            // 
            // lblMetterToledoYol
            // 
            this.lblMetterToledoYol.Location = new System.Drawing.Point(12, 18);
            this.lblMetterToledoYol.Name = "lblMetterToledoYol";
            this.lblMetterToledoYol.Text = "Dosya Klasörü";
            // 
            // edtPathMetterToledo
            // 
            this.edtPathMetterToledo.Location = new System.Drawing.Point(160, 15);
            this.edtPathMetterToledo.Name = "edtPathMetterToledo";
            this.edtPathMetterToledo.Size = new System.Drawing.Size(360, 20);
            this.edtPathMetterToledo.TabIndex = 0;
            // 
            // lblchMetterToledoGK1
            // 
            this.lblchMetterToledoGK1.Location = new System.Drawing.Point(12, 48);
            this.lblchMetterToledoGK1.Name = "lblchMetterToledoGK1";
            this.lblchMetterToledoGK1.Text = "Grup Kodu 1";
            // 
            // chMetterToledoGK1
            // 
            this.chMetterToledoGK1.Location = new System.Drawing.Point(160, 45);
            this.chMetterToledoGK1.Name = "chMetterToledoGK1";
            this.chMetterToledoGK1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chMetterToledoGK1.Properties.DisplayMember = "GrupIsim";
            this.chMetterToledoGK1.Properties.ValueMember = "GrupKodID";
            this.chMetterToledoGK1.Size = new System.Drawing.Size(360, 20);
            this.chMetterToledoGK1.Tag = "GrupKodu1";
            this.chMetterToledoGK1.TabIndex = 1;
            this.chMetterToledoGK1.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.DynamicLoadGroupCode_QueryPopUp);
            // 
            // lblchMetterToledoGK2
            // 
            this.lblchMetterToledoGK2.Location = new System.Drawing.Point(12, 75);
            this.lblchMetterToledoGK2.Name = "lblchMetterToledoGK2";
            this.lblchMetterToledoGK2.Text = "Grup Kodu 2";
            // 
            // chMetterToledoGK2
            // 
            this.chMetterToledoGK2.Location = new System.Drawing.Point(160, 72);
            this.chMetterToledoGK2.Name = "chMetterToledoGK2";
            this.chMetterToledoGK2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chMetterToledoGK2.Properties.DisplayMember = "GrupIsim";
            this.chMetterToledoGK2.Properties.ValueMember = "GrupKodID";
            this.chMetterToledoGK2.Size = new System.Drawing.Size(360, 20);
            this.chMetterToledoGK2.Tag = "GrupKodu2";
            this.chMetterToledoGK2.TabIndex = 2;
            this.chMetterToledoGK2.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.DynamicLoadGroupCode_QueryPopUp);
            // 
            // lblchMetterToledoGK3
            // 
            this.lblchMetterToledoGK3.Location = new System.Drawing.Point(12, 102);
            this.lblchMetterToledoGK3.Name = "lblchMetterToledoGK3";
            this.lblchMetterToledoGK3.Text = "Grup Kodu 3";
            // 
            // chMetterToledoGK3
            // 
            this.chMetterToledoGK3.Location = new System.Drawing.Point(160, 99);
            this.chMetterToledoGK3.Name = "chMetterToledoGK3";
            this.chMetterToledoGK3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chMetterToledoGK3.Properties.DisplayMember = "GrupIsim";
            this.chMetterToledoGK3.Properties.ValueMember = "GrupKodID";
            this.chMetterToledoGK3.Size = new System.Drawing.Size(360, 20);
            this.chMetterToledoGK3.Tag = "GrupKodu3";
            this.chMetterToledoGK3.TabIndex = 3;
            this.chMetterToledoGK3.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.DynamicLoadGroupCode_QueryPopUp);
            // 
            // lblchMetterToledoGK4
            // 
            this.lblchMetterToledoGK4.Location = new System.Drawing.Point(12, 129);
            this.lblchMetterToledoGK4.Name = "lblchMetterToledoGK4";
            this.lblchMetterToledoGK4.Text = "Grup Kodu 4";
            // 
            // chMetterToledoGK4
            // 
            this.chMetterToledoGK4.Location = new System.Drawing.Point(160, 126);
            this.chMetterToledoGK4.Name = "chMetterToledoGK4";
            this.chMetterToledoGK4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chMetterToledoGK4.Properties.DisplayMember = "GrupIsim";
            this.chMetterToledoGK4.Properties.ValueMember = "GrupKodID";
            this.chMetterToledoGK4.Size = new System.Drawing.Size(360, 20);
            this.chMetterToledoGK4.Tag = "GrupKodu4";
            this.chMetterToledoGK4.TabIndex = 4;
            this.chMetterToledoGK4.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.DynamicLoadGroupCode_QueryPopUp);
            // 
            // lblchMetterToledoGK5
            // 
            this.lblchMetterToledoGK5.Location = new System.Drawing.Point(12, 156);
            this.lblchMetterToledoGK5.Name = "lblchMetterToledoGK5";
            this.lblchMetterToledoGK5.Text = "Grup Kodu 5";
            // 
            // chMetterToledoGK5
            // 
            this.chMetterToledoGK5.Location = new System.Drawing.Point(160, 153);
            this.chMetterToledoGK5.Name = "chMetterToledoGK5";
            this.chMetterToledoGK5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chMetterToledoGK5.Properties.DisplayMember = "GrupIsim";
            this.chMetterToledoGK5.Properties.ValueMember = "GrupKodID";
            this.chMetterToledoGK5.Size = new System.Drawing.Size(360, 20);
            this.chMetterToledoGK5.Tag = "GrupKodu5";
            this.chMetterToledoGK5.TabIndex = 5;
            this.chMetterToledoGK5.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.DynamicLoadGroupCode_QueryPopUp);
            // 
            // lblchMetterToledoGK6
            // 
            this.lblchMetterToledoGK6.Location = new System.Drawing.Point(12, 183);
            this.lblchMetterToledoGK6.Name = "lblchMetterToledoGK6";
            this.lblchMetterToledoGK6.Text = "Grup Kodu 6";
            // 
            // chMetterToledoGK6
            // 
            this.chMetterToledoGK6.Location = new System.Drawing.Point(160, 180);
            this.chMetterToledoGK6.Name = "chMetterToledoGK6";
            this.chMetterToledoGK6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chMetterToledoGK6.Properties.DisplayMember = "GrupIsim";
            this.chMetterToledoGK6.Properties.ValueMember = "GrupKodID";
            this.chMetterToledoGK6.Size = new System.Drawing.Size(360, 20);
            this.chMetterToledoGK6.Tag = "GrupKodu6";
            this.chMetterToledoGK6.TabIndex = 6;
            this.chMetterToledoGK6.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.DynamicLoadGroupCode_QueryPopUp);
            this.chMetterToledoGK6.EditValueChanged += new System.EventHandler(this.chMotterToledoGK6_EditValueChanged);
            // 
            // btnTransferMetterToledo
            // 
            this.btnTransferMetterToledo.Location = new System.Drawing.Point(160, 210);
            this.btnTransferMetterToledo.Name = "btnTransferMetterToledo";
            this.btnTransferMetterToledo.Size = new System.Drawing.Size(200, 25);
            this.btnTransferMetterToledo.TabIndex = 7;
            this.btnTransferMetterToledo.Text = "Ürünleri Aktar";
            this.btnTransferMetterToledo.Click += new System.EventHandler(this.btnTransferMetterToledo_Click);
            // 
            // lblCasYol
            // 
            this.lblCasYol.Location = new System.Drawing.Point(12, 18);
            this.lblCasYol.Name = "lblCasYol";
            this.lblCasYol.Text = "Dosya Klasörü";
            // 
            // edtPathCas
            // 
            this.edtPathCas.Location = new System.Drawing.Point(160, 15);
            this.edtPathCas.Name = "edtPathCas";
            this.edtPathCas.Size = new System.Drawing.Size(360, 20);
            this.edtPathCas.TabIndex = 0;
            // 
            // lblchCasLPGK1
            // 
            this.lblchCasLPGK1.Location = new System.Drawing.Point(12, 48);
            this.lblchCasLPGK1.Name = "lblchCasLPGK1";
            this.lblchCasLPGK1.Text = "Grup Kodu 1";
            // 
            // chCasLPGK1
            // 
            this.chCasLPGK1.Location = new System.Drawing.Point(160, 45);
            this.chCasLPGK1.Name = "chCasLPGK1";
            this.chCasLPGK1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chCasLPGK1.Properties.DisplayMember = "GrupIsim";
            this.chCasLPGK1.Properties.ValueMember = "GrupKodID";
            this.chCasLPGK1.Size = new System.Drawing.Size(360, 20);
            this.chCasLPGK1.Tag = "GrupKodu1";
            this.chCasLPGK1.TabIndex = 1;
            this.chCasLPGK1.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.DynamicLoadGroupCode_QueryPopUp);
            // 
            // lblchCasLPGK2
            // 
            this.lblchCasLPGK2.Location = new System.Drawing.Point(12, 75);
            this.lblchCasLPGK2.Name = "lblchCasLPGK2";
            this.lblchCasLPGK2.Text = "Grup Kodu 2";
            // 
            // chCasLPGK2
            // 
            this.chCasLPGK2.Location = new System.Drawing.Point(160, 72);
            this.chCasLPGK2.Name = "chCasLPGK2";
            this.chCasLPGK2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chCasLPGK2.Properties.DisplayMember = "GrupIsim";
            this.chCasLPGK2.Properties.ValueMember = "GrupKodID";
            this.chCasLPGK2.Size = new System.Drawing.Size(360, 20);
            this.chCasLPGK2.Tag = "GrupKodu2";
            this.chCasLPGK2.TabIndex = 2;
            this.chCasLPGK2.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.DynamicLoadGroupCode_QueryPopUp);
            // 
            // lblchCasLPGK3
            // 
            this.lblchCasLPGK3.Location = new System.Drawing.Point(12, 102);
            this.lblchCasLPGK3.Name = "lblchCasLPGK3";
            this.lblchCasLPGK3.Text = "Grup Kodu 3";
            // 
            // chCasLPGK3
            // 
            this.chCasLPGK3.Location = new System.Drawing.Point(160, 99);
            this.chCasLPGK3.Name = "chCasLPGK3";
            this.chCasLPGK3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chCasLPGK3.Properties.DisplayMember = "GrupIsim";
            this.chCasLPGK3.Properties.ValueMember = "GrupKodID";
            this.chCasLPGK3.Size = new System.Drawing.Size(360, 20);
            this.chCasLPGK3.Tag = "GrupKodu3";
            this.chCasLPGK3.TabIndex = 3;
            this.chCasLPGK3.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.DynamicLoadGroupCode_QueryPopUp);
            // 
            // lblchCasLPGK4
            // 
            this.lblchCasLPGK4.Location = new System.Drawing.Point(12, 129);
            this.lblchCasLPGK4.Name = "lblchCasLPGK4";
            this.lblchCasLPGK4.Text = "Grup Kodu 4";
            // 
            // chCasLPGK4
            // 
            this.chCasLPGK4.Location = new System.Drawing.Point(160, 126);
            this.chCasLPGK4.Name = "chCasLPGK4";
            this.chCasLPGK4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chCasLPGK4.Properties.DisplayMember = "GrupIsim";
            this.chCasLPGK4.Properties.ValueMember = "GrupKodID";
            this.chCasLPGK4.Size = new System.Drawing.Size(360, 20);
            this.chCasLPGK4.Tag = "GrupKodu4";
            this.chCasLPGK4.TabIndex = 4;
            this.chCasLPGK4.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.DynamicLoadGroupCode_QueryPopUp);
            // 
            // lblchCasLPGK5
            // 
            this.lblchCasLPGK5.Location = new System.Drawing.Point(12, 156);
            this.lblchCasLPGK5.Name = "lblchCasLPGK5";
            this.lblchCasLPGK5.Text = "Grup Kodu 5";
            // 
            // chCasLPGK5
            // 
            this.chCasLPGK5.Location = new System.Drawing.Point(160, 153);
            this.chCasLPGK5.Name = "chCasLPGK5";
            this.chCasLPGK5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chCasLPGK5.Properties.DisplayMember = "GrupIsim";
            this.chCasLPGK5.Properties.ValueMember = "GrupKodID";
            this.chCasLPGK5.Size = new System.Drawing.Size(360, 20);
            this.chCasLPGK5.Tag = "GrupKodu5";
            this.chCasLPGK5.TabIndex = 5;
            this.chCasLPGK5.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.DynamicLoadGroupCode_QueryPopUp);
            // 
            // lblchCasLPGK6
            // 
            this.lblchCasLPGK6.Location = new System.Drawing.Point(12, 183);
            this.lblchCasLPGK6.Name = "lblchCasLPGK6";
            this.lblchCasLPGK6.Text = "Grup Kodu 6";
            // 
            // chCasLPGK6
            // 
            this.chCasLPGK6.Location = new System.Drawing.Point(160, 180);
            this.chCasLPGK6.Name = "chCasLPGK6";
            this.chCasLPGK6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chCasLPGK6.Properties.DisplayMember = "GrupIsim";
            this.chCasLPGK6.Properties.ValueMember = "GrupKodID";
            this.chCasLPGK6.Size = new System.Drawing.Size(360, 20);
            this.chCasLPGK6.Tag = "GrupKodu6";
            this.chCasLPGK6.TabIndex = 6;
            this.chCasLPGK6.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.DynamicLoadGroupCode_QueryPopUp);
            // 
            // btnTransferCas
            // 
            this.btnTransferCas.Location = new System.Drawing.Point(160, 210);
            this.btnTransferCas.Name = "btnTransferCas";
            this.btnTransferCas.Size = new System.Drawing.Size(200, 25);
            this.btnTransferCas.TabIndex = 7;
            this.btnTransferCas.Text = "Ürünleri Aktar";
            this.btnTransferCas.Click += new System.EventHandler(this.btnTransferCas_Click);
            // 
            // FrmYazarkasa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.Sayfalar);
            this.Name = "FrmYazarkasa";
            this.Text = "Yazarkasa ve Terazi Aktarımları";
            ((System.ComponentModel.ISupportInitialize)(this.Sayfalar)).EndInit();
            this.Sayfalar.ResumeLayout(false);
            this.colNCR.ResumeLayout(false);
            this.colNCR.PerformLayout();
            this.tabMetterToledo.ResumeLayout(false);
            this.tabMetterToledo.PerformLayout();
            this.tabCas.ResumeLayout(false);
            this.tabCas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grCasTerazi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCasTerazi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grNCRSatislar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNCRSatislar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCR_UrunlerinOlusturulacagiDosyaYolu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCR_GonderilecekFiyatTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCR_IndirimYapilamaz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCR_IadeEdilemez.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCR_FiyatGerekli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCR_FiyatDegistirelemez.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCR_UrunSatilamaz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCR_KdvDahilBayragi1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCR_KdvDahilBayragi2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCR_KdvDahilBayragi3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCR_KdvDahilBayragi4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNCR_KasaSecimi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathMetterToledo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chMetterToledoGK1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chMetterToledoGK2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chMetterToledoGK3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chMetterToledoGK4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chMetterToledoGK5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chMetterToledoGK6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathCas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chCasLPGK1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chCasLPGK2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chCasLPGK3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chCasLPGK4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chCasLPGK5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chCasLPGK6.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraTab.XtraTabControl Sayfalar;
        protected DevExpress.XtraTab.XtraTabPage colNCR;
        private DevExpress.XtraTab.XtraTabPage tabMetterToledo;
        private DevExpress.XtraTab.XtraTabPage tabCas;
        /// <summary>
        /// The NCR link of the brand list; the stand-in has no NavBarControl to host it, so the
        /// pages are reached by their tab headers.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem btnNCR;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        protected DevExpress.XtraGrid.GridControl grCasTerazi;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCasTerazi;
        protected DevExpress.XtraGrid.GridControl grNCRSatislar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvNCRSatislar;
        private DevExpress.XtraEditors.LabelControl lblNCR_DosyaYolu;
        protected DevExpress.XtraEditors.ButtonEdit txtNCR_UrunlerinOlusturulacagiDosyaYolu;
        private DevExpress.XtraEditors.LabelControl lblNCR_FiyatTipi;
        protected DevExpress.XtraEditors.ComboBoxEdit txtNCR_GonderilecekFiyatTipi;
        protected DevExpress.XtraEditors.CheckEdit txtNCR_IndirimYapilamaz;
        protected DevExpress.XtraEditors.CheckEdit txtNCR_IadeEdilemez;
        protected DevExpress.XtraEditors.CheckEdit txtNCR_FiyatGerekli;
        protected DevExpress.XtraEditors.CheckEdit txtNCR_FiyatDegistirelemez;
        protected DevExpress.XtraEditors.CheckEdit txtNCR_UrunSatilamaz;
        protected DevExpress.XtraEditors.CheckEdit txtNCR_KdvDahilBayragi1;
        protected DevExpress.XtraEditors.CheckEdit txtNCR_KdvDahilBayragi2;
        protected DevExpress.XtraEditors.CheckEdit txtNCR_KdvDahilBayragi3;
        protected DevExpress.XtraEditors.CheckEdit txtNCR_KdvDahilBayragi4;
        protected DevExpress.XtraEditors.SimpleButton btnNCR_UrunDosyayiOlustur;
        private DevExpress.XtraEditors.LabelControl lblNCR_KasaSecimi;
        protected DevExpress.XtraEditors.TextEdit txtNCR_KasaSecimi;
        protected DevExpress.XtraEditors.SimpleButton btnNCR_SatislariAl;
        private DevExpress.XtraEditors.LabelControl lblMetterToledoYol;
        protected DevExpress.XtraEditors.TextEdit edtPathMetterToledo;
        private DevExpress.XtraEditors.LabelControl lblchMetterToledoGK1;
        protected DevExpress.XtraEditors.CheckedComboBoxEdit chMetterToledoGK1;
        private DevExpress.XtraEditors.LabelControl lblchMetterToledoGK2;
        protected DevExpress.XtraEditors.CheckedComboBoxEdit chMetterToledoGK2;
        private DevExpress.XtraEditors.LabelControl lblchMetterToledoGK3;
        protected DevExpress.XtraEditors.CheckedComboBoxEdit chMetterToledoGK3;
        private DevExpress.XtraEditors.LabelControl lblchMetterToledoGK4;
        protected DevExpress.XtraEditors.CheckedComboBoxEdit chMetterToledoGK4;
        private DevExpress.XtraEditors.LabelControl lblchMetterToledoGK5;
        protected DevExpress.XtraEditors.CheckedComboBoxEdit chMetterToledoGK5;
        private DevExpress.XtraEditors.LabelControl lblchMetterToledoGK6;
        protected DevExpress.XtraEditors.CheckedComboBoxEdit chMetterToledoGK6;
        protected DevExpress.XtraEditors.SimpleButton btnTransferMetterToledo;
        private DevExpress.XtraEditors.LabelControl lblCasYol;
        protected DevExpress.XtraEditors.TextEdit edtPathCas;
        private DevExpress.XtraEditors.LabelControl lblchCasLPGK1;
        protected DevExpress.XtraEditors.CheckedComboBoxEdit chCasLPGK1;
        private DevExpress.XtraEditors.LabelControl lblchCasLPGK2;
        protected DevExpress.XtraEditors.CheckedComboBoxEdit chCasLPGK2;
        private DevExpress.XtraEditors.LabelControl lblchCasLPGK3;
        protected DevExpress.XtraEditors.CheckedComboBoxEdit chCasLPGK3;
        private DevExpress.XtraEditors.LabelControl lblchCasLPGK4;
        protected DevExpress.XtraEditors.CheckedComboBoxEdit chCasLPGK4;
        private DevExpress.XtraEditors.LabelControl lblchCasLPGK5;
        protected DevExpress.XtraEditors.CheckedComboBoxEdit chCasLPGK5;
        private DevExpress.XtraEditors.LabelControl lblchCasLPGK6;
        protected DevExpress.XtraEditors.CheckedComboBoxEdit chCasLPGK6;
        protected DevExpress.XtraEditors.SimpleButton btnTransferCas;
    }
}
