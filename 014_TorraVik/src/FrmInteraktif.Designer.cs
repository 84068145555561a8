namespace TorraVik
{
    partial class FrmInteraktif
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabMenu = new DevExpress.XtraTab.XtraTabControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnKullaniciGirisi = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnKapat = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tabGelen = new DevExpress.XtraTab.XtraTabPage();
            this.lblGelenBaslangic = new DevExpress.XtraEditors.LabelControl();
            this.txtGelenBaslangicTarihi = new DevExpress.XtraEditors.DateEdit();
            this.lblGelenBitis = new DevExpress.XtraEditors.LabelControl();
            this.txtGelenBitisTarihi = new DevExpress.XtraEditors.DateEdit();
            this.btnGelenListele = new DevExpress.XtraEditors.SimpleButton();
            this.colGelenGibFaturaNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGelenFaturaTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGelenCariIsim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGelenCariVergiNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGelenGibPostaKutusu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGelenAciklama2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGelenAciklama1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGelenAciklama3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGelenETTN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grGelen = new DevExpress.XtraGrid.GridControl();
            this.gvGelen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabGiden = new DevExpress.XtraTab.XtraTabPage();
            this.lblGidenBaslangic = new DevExpress.XtraEditors.LabelControl();
            this.txtGidenBaslangicTarih = new DevExpress.XtraEditors.DateEdit();
            this.lblGidenBitis = new DevExpress.XtraEditors.LabelControl();
            this.txtGidenBitisTarih = new DevExpress.XtraEditors.DateEdit();
            this.btnGidenListele = new DevExpress.XtraEditors.SimpleButton();
            this.btnGidenIptal = new DevExpress.XtraEditors.SimpleButton();
            this.colGidenGibFaturaNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGidenFaturaTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGidenCariIsim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGidenCariVergiNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGidenGibPostaKutusu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGidenAciklama2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGidenAciklama1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGidenAciklama3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGidenETTN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsGidenPdfGoruntuleme = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colGidenPdf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grGiden = new DevExpress.XtraGrid.GridControl();
            this.gvGiden = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabGidenArsiv = new DevExpress.XtraTab.XtraTabPage();
            this.lblGidenArsivBaslangic = new DevExpress.XtraEditors.LabelControl();
            this.txtGidenArsivIptalBaslangicTarihi = new DevExpress.XtraEditors.DateEdit();
            this.lblGidenArsivBitis = new DevExpress.XtraEditors.LabelControl();
            this.txtGidenArsivIptalBitisTarihi = new DevExpress.XtraEditors.DateEdit();
            this.btnGidenArsivIptalListele = new DevExpress.XtraEditors.SimpleButton();
            this.colGidenArsivGibFaturaNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGidenArsivFaturaTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGidenArsivCariIsim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGidenArsivCariVergiNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGidenArsivGibPostaKutusu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGidenArsivAciklama2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGidenArsivAciklama1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGidenArsivAciklama3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGidenArsivETTN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsGidenArsivPdfGoruntuleme = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colGidenArsivPdf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grGidenArsiv = new DevExpress.XtraGrid.GridControl();
            this.gvGidenArsiv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabGidenIptal = new DevExpress.XtraTab.XtraTabPage();
            this.lblGidenIptalBaslangic = new DevExpress.XtraEditors.LabelControl();
            this.txtGidenIptalBaslangicTarih = new DevExpress.XtraEditors.DateEdit();
            this.lblGidenIptalBitis = new DevExpress.XtraEditors.LabelControl();
            this.txtGidenIptalBitisTarih = new DevExpress.XtraEditors.DateEdit();
            this.btnGidenIptalListele = new DevExpress.XtraEditors.SimpleButton();
            this.colGidenIptalGibFaturaNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGidenIptalFaturaTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGidenIptalCariIsim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGidenIptalCariVergiNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGidenIptalGibPostaKutusu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGidenIptalAciklama2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGidenIptalAciklama1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGidenIptalAciklama3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGidenIptalETTN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsGidenIptalPdfGoruntuleme = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colGidenIptalPdf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grGidenIptal = new DevExpress.XtraGrid.GridControl();
            this.gvGidenIptal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabGelenArsiv = new DevExpress.XtraTab.XtraTabPage();
            this.lblGelenArsivBaslangic = new DevExpress.XtraEditors.LabelControl();
            this.txtGelenArsivIptalBaslangicTarihi = new DevExpress.XtraEditors.DateEdit();
            this.lblGelenArsivBitis = new DevExpress.XtraEditors.LabelControl();
            this.txtGelenArsivIptalBitisTarihi = new DevExpress.XtraEditors.DateEdit();
            this.btnGelenArsivIptalListele = new DevExpress.XtraEditors.SimpleButton();
            this.colGelenArsivGibFaturaNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGelenArsivFaturaTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGelenArsivCariIsim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGelenArsivCariVergiNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGelenArsivGibPostaKutusu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGelenArsivAciklama2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGelenArsivAciklama1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGelenArsivAciklama3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGelenArsivETTN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grGelenArsiv = new DevExpress.XtraGrid.GridControl();
            this.gvGelenArsiv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabTaslak = new DevExpress.XtraTab.XtraTabPage();
            this.lblTaslakBaslangic = new DevExpress.XtraEditors.LabelControl();
            this.txtTaslakBaslangicTarihi = new DevExpress.XtraEditors.DateEdit();
            this.lblTaslakBitis = new DevExpress.XtraEditors.LabelControl();
            this.txtTaslakBitisTarihi = new DevExpress.XtraEditors.DateEdit();
            this.btnTaslakListele = new DevExpress.XtraEditors.SimpleButton();
            this.btnXmlKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.colTaslakFaturaID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaslakFaturaNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaslakFaturaTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaslakCariIsim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaslakCariVergiNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaslakGenelToplam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaslakParaBirimi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grTaslak = new DevExpress.XtraGrid.GridControl();
            this.gvTaslak = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabOturum = new DevExpress.XtraTab.XtraTabPage();
            this.lblAyarlar_KullaniciAdi = new DevExpress.XtraEditors.LabelControl();
            this.txtAyarlar_KullaniciAdi = new DevExpress.XtraEditors.TextEdit();
            this.lblAyarlar_KullaniciSifre = new DevExpress.XtraEditors.LabelControl();
            this.txtAyarlar_KullaniciSifre = new DevExpress.XtraEditors.TextEdit();
            this.txtAyarlar_SifreGoster = new DevExpress.XtraEditors.CheckEdit();
            this.txtAyarlar_SistemeOtomatikGirisYap = new DevExpress.XtraEditors.CheckEdit();
            this.txtAyarlar_NotAlaninaCariBakiyeEkle = new DevExpress.XtraEditors.CheckEdit();
            this.txtIrsaliyeBilgileriniGonderme = new DevExpress.XtraEditors.CheckEdit();
            this.txtBarkodBilgisiniGonder = new DevExpress.XtraEditors.CheckEdit();
            this.txtStokKodBilgisiniGonder = new DevExpress.XtraEditors.CheckEdit();
            this.txtStokAciklamaBilgisiniGonder = new DevExpress.XtraEditors.CheckEdit();
            this.txtSeriNoBilgisiniGonder = new DevExpress.XtraEditors.CheckEdit();
            this.lblGibKullaniciAdi = new DevExpress.XtraEditors.LabelControl();
            this.txtGibKullaniciAdi = new DevExpress.XtraEditors.TextEdit();
            this.lblGibSifre = new DevExpress.XtraEditors.LabelControl();
            this.txtGibSifre = new DevExpress.XtraEditors.TextEdit();
            this.txtGibSifreGoster = new DevExpress.XtraEditors.CheckEdit();
            this.lblXSLTDosyasi = new DevExpress.XtraEditors.LabelControl();
            this.txtXSLTDosyasi = new DevExpress.XtraEditors.TextEdit();
            this.lblFirmaBilgisi_Ilce = new DevExpress.XtraEditors.LabelControl();
            this.txtFirmaBilgisi_Ilce = new DevExpress.XtraEditors.ButtonEdit();
            this.lblFirmaBilgisi_Ulke = new DevExpress.XtraEditors.LabelControl();
            this.txtFirmaBilgisi_Ulke = new DevExpress.XtraEditors.ButtonEdit();
            this.txtFirmaBilgisi_UlkeKod = new DevExpress.XtraEditors.TextEdit();
            this.btnGibPortal = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdmPortal = new DevExpress.XtraEditors.SimpleButton();
            this.tabGibPortal = new DevExpress.XtraTab.XtraTabPage();
            this.webGibPortal = new System.Windows.Forms.WebBrowser();
            this.tabEdmPortal = new DevExpress.XtraTab.XtraTabPage();
            this.webEdmPortal = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.tabMenu)).BeginInit();
            this.tabMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.tabGelen.SuspendLayout();
            this.tabGiden.SuspendLayout();
            this.tabGidenArsiv.SuspendLayout();
            this.tabGidenIptal.SuspendLayout();
            this.tabGelenArsiv.SuspendLayout();
            this.tabTaslak.SuspendLayout();
            this.tabOturum.SuspendLayout();
            this.tabGibPortal.SuspendLayout();
            this.tabEdmPortal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGelenBaslangicTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGelenBitisTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grGelen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGelen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGidenBaslangicTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGidenBitisTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsGidenPdfGoruntuleme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grGiden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGiden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGidenArsivIptalBaslangicTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGidenArsivIptalBitisTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsGidenArsivPdfGoruntuleme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grGidenArsiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGidenArsiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGidenIptalBaslangicTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGidenIptalBitisTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsGidenIptalPdfGoruntuleme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grGidenIptal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGidenIptal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGelenArsivIptalBaslangicTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGelenArsivIptalBitisTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grGelenArsiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGelenArsiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaslakBaslangicTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaslakBitisTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grTaslak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTaslak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAyarlar_KullaniciAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAyarlar_KullaniciSifre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAyarlar_SifreGoster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAyarlar_SistemeOtomatikGirisYap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAyarlar_NotAlaninaCariBakiyeEkle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIrsaliyeBilgileriniGonderme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarkodBilgisiniGonder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKodBilgisiniGonder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokAciklamaBilgisiniGonder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeriNoBilgisiniGonder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGibKullaniciAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGibSifre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGibSifreGoster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXSLTDosyasi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaBilgisi_Ilce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaBilgisi_Ulke.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaBilgisi_UlkeKod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabMenu
            // 
            this.tabMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMenu.Location = new System.Drawing.Point(0, 40);
            this.tabMenu.Name = "tabMenu";
            this.tabMenu.SelectedTabPage = this.tabGelen;
            this.tabMenu.Size = new System.Drawing.Size(1006, 590);
            this.tabMenu.TabIndex = 0;
            this.tabMenu.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGelen,
            this.tabGiden,
            this.tabGidenArsiv,
            this.tabGidenIptal,
            this.tabGelenArsiv,
            this.tabTaslak,
            this.tabOturum,
            this.tabGibPortal,
            this.tabEdmPortal});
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
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.btnKullaniciGirisi, this.btnKapat });
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 2;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKullaniciGirisi),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKapat)});
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Custom 2";
            // 
            // btnKullaniciGirisi
            // 
            this.btnKullaniciGirisi.Caption = "Kullanıcı Ayarları";
            this.btnKullaniciGirisi.Id = 0;
            this.btnKullaniciGirisi.Name = "btnKullaniciGirisi";
            this.btnKullaniciGirisi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKullaniciGirisi_ItemClick);
            // 
            // btnKapat
            // 
            this.btnKapat.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnKapat.Caption = "Kapat";
            this.btnKapat.Id = 1;
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKapat_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1006, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 630);
            this.barDockControlBottom.Size = new System.Drawing.Size(1006, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 590);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1006, 40);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 590);
            // 
            // tabGelen
            // 
            this.tabGelen.Name = "tabGelen";
            this.tabGelen.Size = new System.Drawing.Size(1000, 560);
            this.tabGelen.Text = "Gelen Faturalar";
            // 
            // lblGelenBaslangic
            // 
            this.lblGelenBaslangic.Location = new System.Drawing.Point(10, 13);
            this.lblGelenBaslangic.Name = "lblGelenBaslangic";
            this.lblGelenBaslangic.Text = "Başlangıç Tarihi";
            // 
            // txtGelenBaslangicTarihi
            // 
            this.txtGelenBaslangicTarihi.EditValue = null;
            this.txtGelenBaslangicTarihi.Location = new System.Drawing.Point(100, 10);
            this.txtGelenBaslangicTarihi.Name = "txtGelenBaslangicTarihi";
            this.txtGelenBaslangicTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGelenBaslangicTarihi.Size = new System.Drawing.Size(120, 20);
            // 
            // lblGelenBitis
            // 
            this.lblGelenBitis.Location = new System.Drawing.Point(230, 13);
            this.lblGelenBitis.Name = "lblGelenBitis";
            this.lblGelenBitis.Text = "Bitiş Tarihi";
            // 
            // txtGelenBitisTarihi
            // 
            this.txtGelenBitisTarihi.EditValue = null;
            this.txtGelenBitisTarihi.Location = new System.Drawing.Point(300, 10);
            this.txtGelenBitisTarihi.Name = "txtGelenBitisTarihi";
            this.txtGelenBitisTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGelenBitisTarihi.Size = new System.Drawing.Size(120, 20);
            // 
            // btnGelenListele
            // 
            this.btnGelenListele.Location = new System.Drawing.Point(430, 8);
            this.btnGelenListele.Name = "btnGelenListele";
            this.btnGelenListele.Size = new System.Drawing.Size(120, 23);
            this.btnGelenListele.Text = "Listele";
            this.btnGelenListele.Click += new System.EventHandler(this.btnGelenListele_Click);
            // 
            // colGelenGibFaturaNo
            // 
            this.colGelenGibFaturaNo.Caption = "Fatura No";
            this.colGelenGibFaturaNo.FieldName = "GibFaturaNo";
            this.colGelenGibFaturaNo.Name = "colGelenGibFaturaNo";
            this.colGelenGibFaturaNo.Visible = true;
            this.colGelenGibFaturaNo.VisibleIndex = 0;
            // 
            // colGelenFaturaTarihi
            // 
            this.colGelenFaturaTarihi.Caption = "Fatura Tarihi";
            this.colGelenFaturaTarihi.FieldName = "FaturaTarihi";
            this.colGelenFaturaTarihi.Name = "colGelenFaturaTarihi";
            this.colGelenFaturaTarihi.Visible = true;
            this.colGelenFaturaTarihi.VisibleIndex = 1;
            // 
            // colGelenCariIsim
            // 
            this.colGelenCariIsim.Caption = "Cari";
            this.colGelenCariIsim.FieldName = "CariIsim";
            this.colGelenCariIsim.Name = "colGelenCariIsim";
            this.colGelenCariIsim.Visible = true;
            this.colGelenCariIsim.VisibleIndex = 2;
            // 
            // colGelenCariVergiNumarasi
            // 
            this.colGelenCariVergiNumarasi.Caption = "Vergi No";
            this.colGelenCariVergiNumarasi.FieldName = "CariVergiNumarasi";
            this.colGelenCariVergiNumarasi.Name = "colGelenCariVergiNumarasi";
            this.colGelenCariVergiNumarasi.Visible = true;
            this.colGelenCariVergiNumarasi.VisibleIndex = 3;
            // 
            // colGelenGibPostaKutusu
            // 
            this.colGelenGibPostaKutusu.Caption = "Posta Kutusu";
            this.colGelenGibPostaKutusu.FieldName = "GibPostaKutusu";
            this.colGelenGibPostaKutusu.Name = "colGelenGibPostaKutusu";
            this.colGelenGibPostaKutusu.Visible = true;
            this.colGelenGibPostaKutusu.VisibleIndex = 4;
            // 
            // colGelenAciklama2
            // 
            this.colGelenAciklama2.Caption = "Tutar";
            this.colGelenAciklama2.FieldName = "Aciklama2";
            this.colGelenAciklama2.Name = "colGelenAciklama2";
            this.colGelenAciklama2.Visible = true;
            this.colGelenAciklama2.VisibleIndex = 5;
            // 
            // colGelenAciklama1
            // 
            this.colGelenAciklama1.Caption = "Durum";
            this.colGelenAciklama1.FieldName = "Aciklama1";
            this.colGelenAciklama1.Name = "colGelenAciklama1";
            this.colGelenAciklama1.Visible = true;
            this.colGelenAciklama1.VisibleIndex = 6;
            // 
            // colGelenAciklama3
            // 
            this.colGelenAciklama3.Caption = "Durum Kodu";
            this.colGelenAciklama3.FieldName = "Aciklama3";
            this.colGelenAciklama3.Name = "colGelenAciklama3";
            this.colGelenAciklama3.Visible = true;
            this.colGelenAciklama3.VisibleIndex = 7;
            // 
            // colGelenETTN
            // 
            this.colGelenETTN.Caption = "ETTN";
            this.colGelenETTN.FieldName = "ETTN";
            this.colGelenETTN.Name = "colGelenETTN";
            this.colGelenETTN.Visible = true;
            this.colGelenETTN.VisibleIndex = 8;
            // 
            // grGelen
            // 
            this.grGelen.Location = new System.Drawing.Point(3, 40);
            this.grGelen.MainView = this.gvGelen;
            this.grGelen.Name = "grGelen";
            this.grGelen.Size = new System.Drawing.Size(994, 517);
            this.grGelen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGelen});
            // 
            // gvGelen
            // 
            this.gvGelen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGelenGibFaturaNo,
            this.colGelenFaturaTarihi,
            this.colGelenCariIsim,
            this.colGelenCariVergiNumarasi,
            this.colGelenGibPostaKutusu,
            this.colGelenAciklama2,
            this.colGelenAciklama1,
            this.colGelenAciklama3,
            this.colGelenETTN});
            this.gvGelen.GridControl = this.grGelen;
            this.gvGelen.Name = "gvGelen";
            this.gvGelen.OptionsBehavior.Editable = false;
            this.gvGelen.OptionsView.ShowGroupPanel = false;
            this.gvGelen.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvGelen_RowCellStyle);
            // 
            // tabGiden
            // 
            this.tabGiden.Name = "tabGiden";
            this.tabGiden.Size = new System.Drawing.Size(1000, 560);
            this.tabGiden.Text = "Giden Faturalar";
            // 
            // lblGidenBaslangic
            // 
            this.lblGidenBaslangic.Location = new System.Drawing.Point(10, 13);
            this.lblGidenBaslangic.Name = "lblGidenBaslangic";
            this.lblGidenBaslangic.Text = "Başlangıç Tarihi";
            // 
            // txtGidenBaslangicTarih
            // 
            this.txtGidenBaslangicTarih.EditValue = null;
            this.txtGidenBaslangicTarih.Location = new System.Drawing.Point(100, 10);
            this.txtGidenBaslangicTarih.Name = "txtGidenBaslangicTarih";
            this.txtGidenBaslangicTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGidenBaslangicTarih.Size = new System.Drawing.Size(120, 20);
            // 
            // lblGidenBitis
            // 
            this.lblGidenBitis.Location = new System.Drawing.Point(230, 13);
            this.lblGidenBitis.Name = "lblGidenBitis";
            this.lblGidenBitis.Text = "Bitiş Tarihi";
            // 
            // txtGidenBitisTarih
            // 
            this.txtGidenBitisTarih.EditValue = null;
            this.txtGidenBitisTarih.Location = new System.Drawing.Point(300, 10);
            this.txtGidenBitisTarih.Name = "txtGidenBitisTarih";
            this.txtGidenBitisTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGidenBitisTarih.Size = new System.Drawing.Size(120, 20);
            // 
            // btnGidenListele
            // 
            this.btnGidenListele.Location = new System.Drawing.Point(430, 8);
            this.btnGidenListele.Name = "btnGidenListele";
            this.btnGidenListele.Size = new System.Drawing.Size(120, 23);
            this.btnGidenListele.Text = "Listele";
            this.btnGidenListele.Click += new System.EventHandler(this.btnGidenListele_Click);
            // 
            // btnGidenIptal
            // 
            this.btnGidenIptal.Location = new System.Drawing.Point(560, 8);
            this.btnGidenIptal.Name = "btnGidenIptal";
            this.btnGidenIptal.Size = new System.Drawing.Size(120, 23);
            this.btnGidenIptal.Text = "İptal Edilenler";
            this.btnGidenIptal.Click += new System.EventHandler(this.btnGidenIptal_Click);
            // 
            // colGidenGibFaturaNo
            // 
            this.colGidenGibFaturaNo.Caption = "Fatura No";
            this.colGidenGibFaturaNo.FieldName = "GibFaturaNo";
            this.colGidenGibFaturaNo.Name = "colGidenGibFaturaNo";
            this.colGidenGibFaturaNo.Visible = true;
            this.colGidenGibFaturaNo.VisibleIndex = 0;
            // 
            // colGidenFaturaTarihi
            // 
            this.colGidenFaturaTarihi.Caption = "Fatura Tarihi";
            this.colGidenFaturaTarihi.FieldName = "FaturaTarihi";
            this.colGidenFaturaTarihi.Name = "colGidenFaturaTarihi";
            this.colGidenFaturaTarihi.Visible = true;
            this.colGidenFaturaTarihi.VisibleIndex = 1;
            // 
            // colGidenCariIsim
            // 
            this.colGidenCariIsim.Caption = "Cari";
            this.colGidenCariIsim.FieldName = "CariIsim";
            this.colGidenCariIsim.Name = "colGidenCariIsim";
            this.colGidenCariIsim.Visible = true;
            this.colGidenCariIsim.VisibleIndex = 2;
            // 
            // colGidenCariVergiNumarasi
            // 
            this.colGidenCariVergiNumarasi.Caption = "Vergi No";
            this.colGidenCariVergiNumarasi.FieldName = "CariVergiNumarasi";
            this.colGidenCariVergiNumarasi.Name = "colGidenCariVergiNumarasi";
            this.colGidenCariVergiNumarasi.Visible = true;
            this.colGidenCariVergiNumarasi.VisibleIndex = 3;
            // 
            // colGidenGibPostaKutusu
            // 
            this.colGidenGibPostaKutusu.Caption = "Posta Kutusu";
            this.colGidenGibPostaKutusu.FieldName = "GibPostaKutusu";
            this.colGidenGibPostaKutusu.Name = "colGidenGibPostaKutusu";
            this.colGidenGibPostaKutusu.Visible = true;
            this.colGidenGibPostaKutusu.VisibleIndex = 4;
            // 
            // colGidenAciklama2
            // 
            this.colGidenAciklama2.Caption = "Tutar";
            this.colGidenAciklama2.FieldName = "Aciklama2";
            this.colGidenAciklama2.Name = "colGidenAciklama2";
            this.colGidenAciklama2.Visible = true;
            this.colGidenAciklama2.VisibleIndex = 5;
            // 
            // colGidenAciklama1
            // 
            this.colGidenAciklama1.Caption = "Durum";
            this.colGidenAciklama1.FieldName = "Aciklama1";
            this.colGidenAciklama1.Name = "colGidenAciklama1";
            this.colGidenAciklama1.Visible = true;
            this.colGidenAciklama1.VisibleIndex = 6;
            // 
            // colGidenAciklama3
            // 
            this.colGidenAciklama3.Caption = "Durum Kodu";
            this.colGidenAciklama3.FieldName = "Aciklama3";
            this.colGidenAciklama3.Name = "colGidenAciklama3";
            this.colGidenAciklama3.Visible = true;
            this.colGidenAciklama3.VisibleIndex = 7;
            // 
            // colGidenETTN
            // 
            this.colGidenETTN.Caption = "ETTN";
            this.colGidenETTN.FieldName = "ETTN";
            this.colGidenETTN.Name = "colGidenETTN";
            this.colGidenETTN.Visible = true;
            this.colGidenETTN.VisibleIndex = 8;
            // 
            // rpsGidenPdfGoruntuleme
            // 
            this.rpsGidenPdfGoruntuleme.AutoHeight = false;
            this.rpsGidenPdfGoruntuleme.Name = "rpsGidenPdfGoruntuleme";
            this.rpsGidenPdfGoruntuleme.NullText = "PDF Görüntüle";
            this.rpsGidenPdfGoruntuleme.Click += new System.EventHandler(this.rpsGidenPdfGoruntuleme_Click);
            // 
            // colGidenPdf
            // 
            this.colGidenPdf.Caption = "PDF";
            this.colGidenPdf.ColumnEdit = this.rpsGidenPdfGoruntuleme;
            this.colGidenPdf.Name = "colGidenPdf";
            this.colGidenPdf.Visible = true;
            this.colGidenPdf.VisibleIndex = 9;
            // 
            // grGiden
            // 
            this.grGiden.Location = new System.Drawing.Point(3, 40);
            this.grGiden.MainView = this.gvGiden;
            this.grGiden.Name = "grGiden";
            this.grGiden.Size = new System.Drawing.Size(994, 517);
            this.grGiden.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGiden});
            this.grGiden.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpsGidenPdfGoruntuleme});
            // 
            // gvGiden
            // 
            this.gvGiden.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGidenGibFaturaNo,
            this.colGidenFaturaTarihi,
            this.colGidenCariIsim,
            this.colGidenCariVergiNumarasi,
            this.colGidenGibPostaKutusu,
            this.colGidenAciklama2,
            this.colGidenAciklama1,
            this.colGidenAciklama3,
            this.colGidenETTN,
            this.colGidenPdf});
            this.gvGiden.GridControl = this.grGiden;
            this.gvGiden.Name = "gvGiden";
            this.gvGiden.OptionsBehavior.Editable = true;
            this.gvGiden.OptionsView.ShowGroupPanel = false;
            this.gvGiden.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvGiden_RowCellStyle);
            // 
            // tabGidenArsiv
            // 
            this.tabGidenArsiv.Name = "tabGidenArsiv";
            this.tabGidenArsiv.Size = new System.Drawing.Size(1000, 560);
            this.tabGidenArsiv.Text = "Giden Arşiv";
            // 
            // lblGidenArsivBaslangic
            // 
            this.lblGidenArsivBaslangic.Location = new System.Drawing.Point(10, 13);
            this.lblGidenArsivBaslangic.Name = "lblGidenArsivBaslangic";
            this.lblGidenArsivBaslangic.Text = "Başlangıç Tarihi";
            // 
            // txtGidenArsivIptalBaslangicTarihi
            // 
            this.txtGidenArsivIptalBaslangicTarihi.EditValue = null;
            this.txtGidenArsivIptalBaslangicTarihi.Location = new System.Drawing.Point(100, 10);
            this.txtGidenArsivIptalBaslangicTarihi.Name = "txtGidenArsivIptalBaslangicTarihi";
            this.txtGidenArsivIptalBaslangicTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGidenArsivIptalBaslangicTarihi.Size = new System.Drawing.Size(120, 20);
            // 
            // lblGidenArsivBitis
            // 
            this.lblGidenArsivBitis.Location = new System.Drawing.Point(230, 13);
            this.lblGidenArsivBitis.Name = "lblGidenArsivBitis";
            this.lblGidenArsivBitis.Text = "Bitiş Tarihi";
            // 
            // txtGidenArsivIptalBitisTarihi
            // 
            this.txtGidenArsivIptalBitisTarihi.EditValue = null;
            this.txtGidenArsivIptalBitisTarihi.Location = new System.Drawing.Point(300, 10);
            this.txtGidenArsivIptalBitisTarihi.Name = "txtGidenArsivIptalBitisTarihi";
            this.txtGidenArsivIptalBitisTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGidenArsivIptalBitisTarihi.Size = new System.Drawing.Size(120, 20);
            // 
            // btnGidenArsivIptalListele
            // 
            this.btnGidenArsivIptalListele.Location = new System.Drawing.Point(430, 8);
            this.btnGidenArsivIptalListele.Name = "btnGidenArsivIptalListele";
            this.btnGidenArsivIptalListele.Size = new System.Drawing.Size(120, 23);
            this.btnGidenArsivIptalListele.Text = "Listele";
            this.btnGidenArsivIptalListele.Click += new System.EventHandler(this.btnGidenArsivIptalListele_Click);
            // 
            // colGidenArsivGibFaturaNo
            // 
            this.colGidenArsivGibFaturaNo.Caption = "Fatura No";
            this.colGidenArsivGibFaturaNo.FieldName = "GibFaturaNo";
            this.colGidenArsivGibFaturaNo.Name = "colGidenArsivGibFaturaNo";
            this.colGidenArsivGibFaturaNo.Visible = true;
            this.colGidenArsivGibFaturaNo.VisibleIndex = 0;
            // 
            // colGidenArsivFaturaTarihi
            // 
            this.colGidenArsivFaturaTarihi.Caption = "Fatura Tarihi";
            this.colGidenArsivFaturaTarihi.FieldName = "FaturaTarihi";
            this.colGidenArsivFaturaTarihi.Name = "colGidenArsivFaturaTarihi";
            this.colGidenArsivFaturaTarihi.Visible = true;
            this.colGidenArsivFaturaTarihi.VisibleIndex = 1;
            // 
            // colGidenArsivCariIsim
            // 
            this.colGidenArsivCariIsim.Caption = "Cari";
            this.colGidenArsivCariIsim.FieldName = "CariIsim";
            this.colGidenArsivCariIsim.Name = "colGidenArsivCariIsim";
            this.colGidenArsivCariIsim.Visible = true;
            this.colGidenArsivCariIsim.VisibleIndex = 2;
            // 
            // colGidenArsivCariVergiNumarasi
            // 
            this.colGidenArsivCariVergiNumarasi.Caption = "Vergi No";
            this.colGidenArsivCariVergiNumarasi.FieldName = "CariVergiNumarasi";
            this.colGidenArsivCariVergiNumarasi.Name = "colGidenArsivCariVergiNumarasi";
            this.colGidenArsivCariVergiNumarasi.Visible = true;
            this.colGidenArsivCariVergiNumarasi.VisibleIndex = 3;
            // 
            // colGidenArsivGibPostaKutusu
            // 
            this.colGidenArsivGibPostaKutusu.Caption = "Posta Kutusu";
            this.colGidenArsivGibPostaKutusu.FieldName = "GibPostaKutusu";
            this.colGidenArsivGibPostaKutusu.Name = "colGidenArsivGibPostaKutusu";
            this.colGidenArsivGibPostaKutusu.Visible = true;
            this.colGidenArsivGibPostaKutusu.VisibleIndex = 4;
            // 
            // colGidenArsivAciklama2
            // 
            this.colGidenArsivAciklama2.Caption = "Tutar";
            this.colGidenArsivAciklama2.FieldName = "Aciklama2";
            this.colGidenArsivAciklama2.Name = "colGidenArsivAciklama2";
            this.colGidenArsivAciklama2.Visible = true;
            this.colGidenArsivAciklama2.VisibleIndex = 5;
            // 
            // colGidenArsivAciklama1
            // 
            this.colGidenArsivAciklama1.Caption = "Durum";
            this.colGidenArsivAciklama1.FieldName = "Aciklama1";
            this.colGidenArsivAciklama1.Name = "colGidenArsivAciklama1";
            this.colGidenArsivAciklama1.Visible = true;
            this.colGidenArsivAciklama1.VisibleIndex = 6;
            // 
            // colGidenArsivAciklama3
            // 
            this.colGidenArsivAciklama3.Caption = "Durum Kodu";
            this.colGidenArsivAciklama3.FieldName = "Aciklama3";
            this.colGidenArsivAciklama3.Name = "colGidenArsivAciklama3";
            this.colGidenArsivAciklama3.Visible = true;
            this.colGidenArsivAciklama3.VisibleIndex = 7;
            // 
            // colGidenArsivETTN
            // 
            this.colGidenArsivETTN.Caption = "ETTN";
            this.colGidenArsivETTN.FieldName = "ETTN";
            this.colGidenArsivETTN.Name = "colGidenArsivETTN";
            this.colGidenArsivETTN.Visible = true;
            this.colGidenArsivETTN.VisibleIndex = 8;
            // 
            // rpsGidenArsivPdfGoruntuleme
            // 
            this.rpsGidenArsivPdfGoruntuleme.AutoHeight = false;
            this.rpsGidenArsivPdfGoruntuleme.Name = "rpsGidenArsivPdfGoruntuleme";
            this.rpsGidenArsivPdfGoruntuleme.NullText = "PDF Görüntüle";
            this.rpsGidenArsivPdfGoruntuleme.Click += new System.EventHandler(this.rpsGidenArsivPdfGoruntuleme_Click);
            // 
            // colGidenArsivPdf
            // 
            this.colGidenArsivPdf.Caption = "PDF";
            this.colGidenArsivPdf.ColumnEdit = this.rpsGidenArsivPdfGoruntuleme;
            this.colGidenArsivPdf.Name = "colGidenArsivPdf";
            this.colGidenArsivPdf.Visible = true;
            this.colGidenArsivPdf.VisibleIndex = 9;
            // 
            // grGidenArsiv
            // 
            this.grGidenArsiv.Location = new System.Drawing.Point(3, 40);
            this.grGidenArsiv.MainView = this.gvGidenArsiv;
            this.grGidenArsiv.Name = "grGidenArsiv";
            this.grGidenArsiv.Size = new System.Drawing.Size(994, 517);
            this.grGidenArsiv.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGidenArsiv});
            this.grGidenArsiv.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpsGidenArsivPdfGoruntuleme});
            // 
            // gvGidenArsiv
            // 
            this.gvGidenArsiv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGidenArsivGibFaturaNo,
            this.colGidenArsivFaturaTarihi,
            this.colGidenArsivCariIsim,
            this.colGidenArsivCariVergiNumarasi,
            this.colGidenArsivGibPostaKutusu,
            this.colGidenArsivAciklama2,
            this.colGidenArsivAciklama1,
            this.colGidenArsivAciklama3,
            this.colGidenArsivETTN,
            this.colGidenArsivPdf});
            this.gvGidenArsiv.GridControl = this.grGidenArsiv;
            this.gvGidenArsiv.Name = "gvGidenArsiv";
            this.gvGidenArsiv.OptionsBehavior.Editable = true;
            this.gvGidenArsiv.OptionsView.ShowGroupPanel = false;
            this.gvGidenArsiv.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvGidenArsiv_RowCellStyle);
            // 
            // tabGidenIptal
            // 
            this.tabGidenIptal.Name = "tabGidenIptal";
            this.tabGidenIptal.Size = new System.Drawing.Size(1000, 560);
            this.tabGidenIptal.Text = "Giden İptal";
            // 
            // lblGidenIptalBaslangic
            // 
            this.lblGidenIptalBaslangic.Location = new System.Drawing.Point(10, 13);
            this.lblGidenIptalBaslangic.Name = "lblGidenIptalBaslangic";
            this.lblGidenIptalBaslangic.Text = "Başlangıç Tarihi";
            // 
            // txtGidenIptalBaslangicTarih
            // 
            this.txtGidenIptalBaslangicTarih.EditValue = null;
            this.txtGidenIptalBaslangicTarih.Location = new System.Drawing.Point(100, 10);
            this.txtGidenIptalBaslangicTarih.Name = "txtGidenIptalBaslangicTarih";
            this.txtGidenIptalBaslangicTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGidenIptalBaslangicTarih.Size = new System.Drawing.Size(120, 20);
            // 
            // lblGidenIptalBitis
            // 
            this.lblGidenIptalBitis.Location = new System.Drawing.Point(230, 13);
            this.lblGidenIptalBitis.Name = "lblGidenIptalBitis";
            this.lblGidenIptalBitis.Text = "Bitiş Tarihi";
            // 
            // txtGidenIptalBitisTarih
            // 
            this.txtGidenIptalBitisTarih.EditValue = null;
            this.txtGidenIptalBitisTarih.Location = new System.Drawing.Point(300, 10);
            this.txtGidenIptalBitisTarih.Name = "txtGidenIptalBitisTarih";
            this.txtGidenIptalBitisTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGidenIptalBitisTarih.Size = new System.Drawing.Size(120, 20);
            // 
            // btnGidenIptalListele
            // 
            this.btnGidenIptalListele.Location = new System.Drawing.Point(430, 8);
            this.btnGidenIptalListele.Name = "btnGidenIptalListele";
            this.btnGidenIptalListele.Size = new System.Drawing.Size(120, 23);
            this.btnGidenIptalListele.Text = "Listele";
            this.btnGidenIptalListele.Click += new System.EventHandler(this.btnGidenIptalListele_Click);
            // 
            // colGidenIptalGibFaturaNo
            // 
            this.colGidenIptalGibFaturaNo.Caption = "Fatura No";
            this.colGidenIptalGibFaturaNo.FieldName = "GibFaturaNo";
            this.colGidenIptalGibFaturaNo.Name = "colGidenIptalGibFaturaNo";
            this.colGidenIptalGibFaturaNo.Visible = true;
            this.colGidenIptalGibFaturaNo.VisibleIndex = 0;
            // 
            // colGidenIptalFaturaTarihi
            // 
            this.colGidenIptalFaturaTarihi.Caption = "Fatura Tarihi";
            this.colGidenIptalFaturaTarihi.FieldName = "FaturaTarihi";
            this.colGidenIptalFaturaTarihi.Name = "colGidenIptalFaturaTarihi";
            this.colGidenIptalFaturaTarihi.Visible = true;
            this.colGidenIptalFaturaTarihi.VisibleIndex = 1;
            // 
            // colGidenIptalCariIsim
            // 
            this.colGidenIptalCariIsim.Caption = "Cari";
            this.colGidenIptalCariIsim.FieldName = "CariIsim";
            this.colGidenIptalCariIsim.Name = "colGidenIptalCariIsim";
            this.colGidenIptalCariIsim.Visible = true;
            this.colGidenIptalCariIsim.VisibleIndex = 2;
            // 
            // colGidenIptalCariVergiNumarasi
            // 
            this.colGidenIptalCariVergiNumarasi.Caption = "Vergi No";
            this.colGidenIptalCariVergiNumarasi.FieldName = "CariVergiNumarasi";
            this.colGidenIptalCariVergiNumarasi.Name = "colGidenIptalCariVergiNumarasi";
            this.colGidenIptalCariVergiNumarasi.Visible = true;
            this.colGidenIptalCariVergiNumarasi.VisibleIndex = 3;
            // 
            // colGidenIptalGibPostaKutusu
            // 
            this.colGidenIptalGibPostaKutusu.Caption = "Posta Kutusu";
            this.colGidenIptalGibPostaKutusu.FieldName = "GibPostaKutusu";
            this.colGidenIptalGibPostaKutusu.Name = "colGidenIptalGibPostaKutusu";
            this.colGidenIptalGibPostaKutusu.Visible = true;
            this.colGidenIptalGibPostaKutusu.VisibleIndex = 4;
            // 
            // colGidenIptalAciklama2
            // 
            this.colGidenIptalAciklama2.Caption = "Tutar";
            this.colGidenIptalAciklama2.FieldName = "Aciklama2";
            this.colGidenIptalAciklama2.Name = "colGidenIptalAciklama2";
            this.colGidenIptalAciklama2.Visible = true;
            this.colGidenIptalAciklama2.VisibleIndex = 5;
            // 
            // colGidenIptalAciklama1
            // 
            this.colGidenIptalAciklama1.Caption = "Durum";
            this.colGidenIptalAciklama1.FieldName = "Aciklama1";
            this.colGidenIptalAciklama1.Name = "colGidenIptalAciklama1";
            this.colGidenIptalAciklama1.Visible = true;
            this.colGidenIptalAciklama1.VisibleIndex = 6;
            // 
            // colGidenIptalAciklama3
            // 
            this.colGidenIptalAciklama3.Caption = "Durum Kodu";
            this.colGidenIptalAciklama3.FieldName = "Aciklama3";
            this.colGidenIptalAciklama3.Name = "colGidenIptalAciklama3";
            this.colGidenIptalAciklama3.Visible = true;
            this.colGidenIptalAciklama3.VisibleIndex = 7;
            // 
            // colGidenIptalETTN
            // 
            this.colGidenIptalETTN.Caption = "ETTN";
            this.colGidenIptalETTN.FieldName = "ETTN";
            this.colGidenIptalETTN.Name = "colGidenIptalETTN";
            this.colGidenIptalETTN.Visible = true;
            this.colGidenIptalETTN.VisibleIndex = 8;
            // 
            // rpsGidenIptalPdfGoruntuleme
            // 
            this.rpsGidenIptalPdfGoruntuleme.AutoHeight = false;
            this.rpsGidenIptalPdfGoruntuleme.Name = "rpsGidenIptalPdfGoruntuleme";
            this.rpsGidenIptalPdfGoruntuleme.NullText = "PDF Görüntüle";
            this.rpsGidenIptalPdfGoruntuleme.Click += new System.EventHandler(this.rpsGidenIptalPdfGoruntuleme_Click);
            // 
            // colGidenIptalPdf
            // 
            this.colGidenIptalPdf.Caption = "PDF";
            this.colGidenIptalPdf.ColumnEdit = this.rpsGidenIptalPdfGoruntuleme;
            this.colGidenIptalPdf.Name = "colGidenIptalPdf";
            this.colGidenIptalPdf.Visible = true;
            this.colGidenIptalPdf.VisibleIndex = 9;
            // 
            // grGidenIptal
            // 
            this.grGidenIptal.Location = new System.Drawing.Point(3, 40);
            this.grGidenIptal.MainView = this.gvGidenIptal;
            this.grGidenIptal.Name = "grGidenIptal";
            this.grGidenIptal.Size = new System.Drawing.Size(994, 517);
            this.grGidenIptal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGidenIptal});
            this.grGidenIptal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpsGidenIptalPdfGoruntuleme});
            // 
            // gvGidenIptal
            // 
            this.gvGidenIptal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGidenIptalGibFaturaNo,
            this.colGidenIptalFaturaTarihi,
            this.colGidenIptalCariIsim,
            this.colGidenIptalCariVergiNumarasi,
            this.colGidenIptalGibPostaKutusu,
            this.colGidenIptalAciklama2,
            this.colGidenIptalAciklama1,
            this.colGidenIptalAciklama3,
            this.colGidenIptalETTN,
            this.colGidenIptalPdf});
            this.gvGidenIptal.GridControl = this.grGidenIptal;
            this.gvGidenIptal.Name = "gvGidenIptal";
            this.gvGidenIptal.OptionsBehavior.Editable = true;
            this.gvGidenIptal.OptionsView.ShowGroupPanel = false;
            this.gvGidenIptal.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvGidenIptal_RowCellStyle);
            // 
            // tabGelenArsiv
            // 
            this.tabGelenArsiv.Name = "tabGelenArsiv";
            this.tabGelenArsiv.Size = new System.Drawing.Size(1000, 560);
            this.tabGelenArsiv.Text = "Gelen Arşiv";
            // 
            // lblGelenArsivBaslangic
            // 
            this.lblGelenArsivBaslangic.Location = new System.Drawing.Point(10, 13);
            this.lblGelenArsivBaslangic.Name = "lblGelenArsivBaslangic";
            this.lblGelenArsivBaslangic.Text = "Başlangıç Tarihi";
            // 
            // txtGelenArsivIptalBaslangicTarihi
            // 
            this.txtGelenArsivIptalBaslangicTarihi.EditValue = null;
            this.txtGelenArsivIptalBaslangicTarihi.Location = new System.Drawing.Point(100, 10);
            this.txtGelenArsivIptalBaslangicTarihi.Name = "txtGelenArsivIptalBaslangicTarihi";
            this.txtGelenArsivIptalBaslangicTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGelenArsivIptalBaslangicTarihi.Size = new System.Drawing.Size(120, 20);
            // 
            // lblGelenArsivBitis
            // 
            this.lblGelenArsivBitis.Location = new System.Drawing.Point(230, 13);
            this.lblGelenArsivBitis.Name = "lblGelenArsivBitis";
            this.lblGelenArsivBitis.Text = "Bitiş Tarihi";
            // 
            // txtGelenArsivIptalBitisTarihi
            // 
            this.txtGelenArsivIptalBitisTarihi.EditValue = null;
            this.txtGelenArsivIptalBitisTarihi.Location = new System.Drawing.Point(300, 10);
            this.txtGelenArsivIptalBitisTarihi.Name = "txtGelenArsivIptalBitisTarihi";
            this.txtGelenArsivIptalBitisTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGelenArsivIptalBitisTarihi.Size = new System.Drawing.Size(120, 20);
            // 
            // btnGelenArsivIptalListele
            // 
            this.btnGelenArsivIptalListele.Location = new System.Drawing.Point(430, 8);
            this.btnGelenArsivIptalListele.Name = "btnGelenArsivIptalListele";
            this.btnGelenArsivIptalListele.Size = new System.Drawing.Size(120, 23);
            this.btnGelenArsivIptalListele.Text = "Listele";
            this.btnGelenArsivIptalListele.Click += new System.EventHandler(this.btnGelenArsivIptalListele_Click);
            // 
            // colGelenArsivGibFaturaNo
            // 
            this.colGelenArsivGibFaturaNo.Caption = "Fatura No";
            this.colGelenArsivGibFaturaNo.FieldName = "GibFaturaNo";
            this.colGelenArsivGibFaturaNo.Name = "colGelenArsivGibFaturaNo";
            this.colGelenArsivGibFaturaNo.Visible = true;
            this.colGelenArsivGibFaturaNo.VisibleIndex = 0;
            // 
            // colGelenArsivFaturaTarihi
            // 
            this.colGelenArsivFaturaTarihi.Caption = "Fatura Tarihi";
            this.colGelenArsivFaturaTarihi.FieldName = "FaturaTarihi";
            this.colGelenArsivFaturaTarihi.Name = "colGelenArsivFaturaTarihi";
            this.colGelenArsivFaturaTarihi.Visible = true;
            this.colGelenArsivFaturaTarihi.VisibleIndex = 1;
            // 
            // colGelenArsivCariIsim
            // 
            this.colGelenArsivCariIsim.Caption = "Cari";
            this.colGelenArsivCariIsim.FieldName = "CariIsim";
            this.colGelenArsivCariIsim.Name = "colGelenArsivCariIsim";
            this.colGelenArsivCariIsim.Visible = true;
            this.colGelenArsivCariIsim.VisibleIndex = 2;
            // 
            // colGelenArsivCariVergiNumarasi
            // 
            this.colGelenArsivCariVergiNumarasi.Caption = "Vergi No";
            this.colGelenArsivCariVergiNumarasi.FieldName = "CariVergiNumarasi";
            this.colGelenArsivCariVergiNumarasi.Name = "colGelenArsivCariVergiNumarasi";
            this.colGelenArsivCariVergiNumarasi.Visible = true;
            this.colGelenArsivCariVergiNumarasi.VisibleIndex = 3;
            // 
            // colGelenArsivGibPostaKutusu
            // 
            this.colGelenArsivGibPostaKutusu.Caption = "Posta Kutusu";
            this.colGelenArsivGibPostaKutusu.FieldName = "GibPostaKutusu";
            this.colGelenArsivGibPostaKutusu.Name = "colGelenArsivGibPostaKutusu";
            this.colGelenArsivGibPostaKutusu.Visible = true;
            this.colGelenArsivGibPostaKutusu.VisibleIndex = 4;
            // 
            // colGelenArsivAciklama2
            // 
            this.colGelenArsivAciklama2.Caption = "Tutar";
            this.colGelenArsivAciklama2.FieldName = "Aciklama2";
            this.colGelenArsivAciklama2.Name = "colGelenArsivAciklama2";
            this.colGelenArsivAciklama2.Visible = true;
            this.colGelenArsivAciklama2.VisibleIndex = 5;
            // 
            // colGelenArsivAciklama1
            // 
            this.colGelenArsivAciklama1.Caption = "Durum";
            this.colGelenArsivAciklama1.FieldName = "Aciklama1";
            this.colGelenArsivAciklama1.Name = "colGelenArsivAciklama1";
            this.colGelenArsivAciklama1.Visible = true;
            this.colGelenArsivAciklama1.VisibleIndex = 6;
            // 
            // colGelenArsivAciklama3
            // 
            this.colGelenArsivAciklama3.Caption = "Durum Kodu";
            this.colGelenArsivAciklama3.FieldName = "Aciklama3";
            this.colGelenArsivAciklama3.Name = "colGelenArsivAciklama3";
            this.colGelenArsivAciklama3.Visible = true;
            this.colGelenArsivAciklama3.VisibleIndex = 7;
            // 
            // colGelenArsivETTN
            // 
            this.colGelenArsivETTN.Caption = "ETTN";
            this.colGelenArsivETTN.FieldName = "ETTN";
            this.colGelenArsivETTN.Name = "colGelenArsivETTN";
            this.colGelenArsivETTN.Visible = true;
            this.colGelenArsivETTN.VisibleIndex = 8;
            // 
            // grGelenArsiv
            // 
            this.grGelenArsiv.Location = new System.Drawing.Point(3, 40);
            this.grGelenArsiv.MainView = this.gvGelenArsiv;
            this.grGelenArsiv.Name = "grGelenArsiv";
            this.grGelenArsiv.Size = new System.Drawing.Size(994, 517);
            this.grGelenArsiv.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGelenArsiv});
            // 
            // gvGelenArsiv
            // 
            this.gvGelenArsiv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGelenArsivGibFaturaNo,
            this.colGelenArsivFaturaTarihi,
            this.colGelenArsivCariIsim,
            this.colGelenArsivCariVergiNumarasi,
            this.colGelenArsivGibPostaKutusu,
            this.colGelenArsivAciklama2,
            this.colGelenArsivAciklama1,
            this.colGelenArsivAciklama3,
            this.colGelenArsivETTN});
            this.gvGelenArsiv.GridControl = this.grGelenArsiv;
            this.gvGelenArsiv.Name = "gvGelenArsiv";
            this.gvGelenArsiv.OptionsBehavior.Editable = false;
            this.gvGelenArsiv.OptionsView.ShowGroupPanel = false;
            // 
            // tabTaslak
            // 
            this.tabTaslak.Name = "tabTaslak";
            this.tabTaslak.Size = new System.Drawing.Size(1000, 560);
            this.tabTaslak.Text = "Taslaklar";
            // 
            // lblTaslakBaslangic
            // 
            this.lblTaslakBaslangic.Location = new System.Drawing.Point(10, 13);
            this.lblTaslakBaslangic.Name = "lblTaslakBaslangic";
            this.lblTaslakBaslangic.Text = "Başlangıç Tarihi";
            // 
            // txtTaslakBaslangicTarihi
            // 
            this.txtTaslakBaslangicTarihi.EditValue = null;
            this.txtTaslakBaslangicTarihi.Location = new System.Drawing.Point(100, 10);
            this.txtTaslakBaslangicTarihi.Name = "txtTaslakBaslangicTarihi";
            this.txtTaslakBaslangicTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTaslakBaslangicTarihi.Size = new System.Drawing.Size(120, 20);
            // 
            // lblTaslakBitis
            // 
            this.lblTaslakBitis.Location = new System.Drawing.Point(230, 13);
            this.lblTaslakBitis.Name = "lblTaslakBitis";
            this.lblTaslakBitis.Text = "Bitiş Tarihi";
            // 
            // txtTaslakBitisTarihi
            // 
            this.txtTaslakBitisTarihi.EditValue = null;
            this.txtTaslakBitisTarihi.Location = new System.Drawing.Point(300, 10);
            this.txtTaslakBitisTarihi.Name = "txtTaslakBitisTarihi";
            this.txtTaslakBitisTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTaslakBitisTarihi.Size = new System.Drawing.Size(120, 20);
            // 
            // btnTaslakListele
            // 
            this.btnTaslakListele.Location = new System.Drawing.Point(430, 8);
            this.btnTaslakListele.Name = "btnTaslakListele";
            this.btnTaslakListele.Size = new System.Drawing.Size(120, 23);
            this.btnTaslakListele.Text = "Listele";
            this.btnTaslakListele.Click += new System.EventHandler(this.btnTaslakListele_Click);
            // 
            // btnXmlKaydet
            // 
            this.btnXmlKaydet.Location = new System.Drawing.Point(560, 8);
            this.btnXmlKaydet.Name = "btnXmlKaydet";
            this.btnXmlKaydet.Size = new System.Drawing.Size(140, 23);
            this.btnXmlKaydet.Text = "Xml Olarak Kaydet";
            this.btnXmlKaydet.Click += new System.EventHandler(this.btnXmlKaydet_Click);
            // 
            // colTaslakFaturaID
            // 
            this.colTaslakFaturaID.Caption = "Fatura ID";
            this.colTaslakFaturaID.FieldName = "FaturaID";
            this.colTaslakFaturaID.Name = "colTaslakFaturaID";
            this.colTaslakFaturaID.Visible = true;
            this.colTaslakFaturaID.VisibleIndex = 0;
            // 
            // colTaslakFaturaNo
            // 
            this.colTaslakFaturaNo.Caption = "Fatura No";
            this.colTaslakFaturaNo.FieldName = "FaturaNo";
            this.colTaslakFaturaNo.Name = "colTaslakFaturaNo";
            this.colTaslakFaturaNo.Visible = true;
            this.colTaslakFaturaNo.VisibleIndex = 1;
            // 
            // colTaslakFaturaTarihi
            // 
            this.colTaslakFaturaTarihi.Caption = "Fatura Tarihi";
            this.colTaslakFaturaTarihi.FieldName = "FaturaTarihi";
            this.colTaslakFaturaTarihi.Name = "colTaslakFaturaTarihi";
            this.colTaslakFaturaTarihi.Visible = true;
            this.colTaslakFaturaTarihi.VisibleIndex = 2;
            // 
            // colTaslakCariIsim
            // 
            this.colTaslakCariIsim.Caption = "Cari";
            this.colTaslakCariIsim.FieldName = "CariIsim";
            this.colTaslakCariIsim.Name = "colTaslakCariIsim";
            this.colTaslakCariIsim.Visible = true;
            this.colTaslakCariIsim.VisibleIndex = 3;
            // 
            // colTaslakCariVergiNumarasi
            // 
            this.colTaslakCariVergiNumarasi.Caption = "Vergi No";
            this.colTaslakCariVergiNumarasi.FieldName = "CariVergiNumarasi";
            this.colTaslakCariVergiNumarasi.Name = "colTaslakCariVergiNumarasi";
            this.colTaslakCariVergiNumarasi.Visible = true;
            this.colTaslakCariVergiNumarasi.VisibleIndex = 4;
            // 
            // colTaslakGenelToplam
            // 
            this.colTaslakGenelToplam.Caption = "Genel Toplam";
            this.colTaslakGenelToplam.FieldName = "GenelToplam";
            this.colTaslakGenelToplam.Name = "colTaslakGenelToplam";
            this.colTaslakGenelToplam.Visible = true;
            this.colTaslakGenelToplam.VisibleIndex = 5;
            // 
            // colTaslakParaBirimi
            // 
            this.colTaslakParaBirimi.Caption = "Para Birimi";
            this.colTaslakParaBirimi.FieldName = "ParaBirimi";
            this.colTaslakParaBirimi.Name = "colTaslakParaBirimi";
            this.colTaslakParaBirimi.Visible = true;
            this.colTaslakParaBirimi.VisibleIndex = 6;
            // 
            // grTaslak
            // 
            this.grTaslak.Location = new System.Drawing.Point(3, 40);
            this.grTaslak.MainView = this.gvTaslak;
            this.grTaslak.Name = "grTaslak";
            this.grTaslak.Size = new System.Drawing.Size(994, 517);
            this.grTaslak.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTaslak});
            // 
            // gvTaslak
            // 
            this.gvTaslak.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTaslakFaturaID,
            this.colTaslakFaturaNo,
            this.colTaslakFaturaTarihi,
            this.colTaslakCariIsim,
            this.colTaslakCariVergiNumarasi,
            this.colTaslakGenelToplam,
            this.colTaslakParaBirimi});
            this.gvTaslak.GridControl = this.grTaslak;
            this.gvTaslak.Name = "gvTaslak";
            this.gvTaslak.OptionsBehavior.Editable = false;
            this.gvTaslak.OptionsView.ShowGroupPanel = false;
            this.gvTaslak.OptionsSelection.MultiSelect = true;
            // 
            // tabOturum
            // 
            this.tabOturum.Name = "tabOturum";
            this.tabOturum.Size = new System.Drawing.Size(1000, 560);
            this.tabOturum.Text = "Kullanıcı Ayarları";
            // 
            // lblAyarlar_KullaniciAdi
            // 
            this.lblAyarlar_KullaniciAdi.Location = new System.Drawing.Point(10, 13);
            this.lblAyarlar_KullaniciAdi.Name = "lblAyarlar_KullaniciAdi";
            this.lblAyarlar_KullaniciAdi.Text = "Kullanıcı Adı";
            // 
            // txtAyarlar_KullaniciAdi
            // 
            this.txtAyarlar_KullaniciAdi.Location = new System.Drawing.Point(160, 10);
            this.txtAyarlar_KullaniciAdi.Name = "txtAyarlar_KullaniciAdi";
            this.txtAyarlar_KullaniciAdi.Size = new System.Drawing.Size(220, 20);
            // 
            // lblAyarlar_KullaniciSifre
            // 
            this.lblAyarlar_KullaniciSifre.Location = new System.Drawing.Point(10, 39);
            this.lblAyarlar_KullaniciSifre.Name = "lblAyarlar_KullaniciSifre";
            this.lblAyarlar_KullaniciSifre.Text = "Şifre";
            // 
            // txtAyarlar_KullaniciSifre
            // 
            this.txtAyarlar_KullaniciSifre.Location = new System.Drawing.Point(160, 36);
            this.txtAyarlar_KullaniciSifre.Name = "txtAyarlar_KullaniciSifre";
            this.txtAyarlar_KullaniciSifre.Size = new System.Drawing.Size(220, 20);
            this.txtAyarlar_KullaniciSifre.Properties.UseSystemPasswordChar = true;
            // 
            // txtAyarlar_SifreGoster
            // 
            this.txtAyarlar_SifreGoster.Location = new System.Drawing.Point(390, 36);
            this.txtAyarlar_SifreGoster.Name = "txtAyarlar_SifreGoster";
            this.txtAyarlar_SifreGoster.Properties.Caption = "Şifreyi Göster";
            this.txtAyarlar_SifreGoster.Size = new System.Drawing.Size(300, 19);
            this.txtAyarlar_SifreGoster.CheckedChanged += new System.EventHandler(this.txtAyarlar_SifreGoster_CheckedChanged);
            // 
            // txtAyarlar_SistemeOtomatikGirisYap
            // 
            this.txtAyarlar_SistemeOtomatikGirisYap.Location = new System.Drawing.Point(160, 62);
            this.txtAyarlar_SistemeOtomatikGirisYap.Name = "txtAyarlar_SistemeOtomatikGirisYap";
            this.txtAyarlar_SistemeOtomatikGirisYap.Properties.Caption = "Sisteme Otomatik Giriş Yap";
            this.txtAyarlar_SistemeOtomatikGirisYap.Size = new System.Drawing.Size(300, 19);
            // 
            // txtAyarlar_NotAlaninaCariBakiyeEkle
            // 
            this.txtAyarlar_NotAlaninaCariBakiyeEkle.Location = new System.Drawing.Point(160, 87);
            this.txtAyarlar_NotAlaninaCariBakiyeEkle.Name = "txtAyarlar_NotAlaninaCariBakiyeEkle";
            this.txtAyarlar_NotAlaninaCariBakiyeEkle.Properties.Caption = "Not Alanına Cari Bakiye Ekle";
            this.txtAyarlar_NotAlaninaCariBakiyeEkle.Size = new System.Drawing.Size(300, 19);
            // 
            // txtIrsaliyeBilgileriniGonderme
            // 
            this.txtIrsaliyeBilgileriniGonderme.Location = new System.Drawing.Point(160, 112);
            this.txtIrsaliyeBilgileriniGonderme.Name = "txtIrsaliyeBilgileriniGonderme";
            this.txtIrsaliyeBilgileriniGonderme.Properties.Caption = "İrsaliye Bilgilerini Gönderme";
            this.txtIrsaliyeBilgileriniGonderme.Size = new System.Drawing.Size(300, 19);
            // 
            // txtBarkodBilgisiniGonder
            // 
            this.txtBarkodBilgisiniGonder.Location = new System.Drawing.Point(160, 137);
            this.txtBarkodBilgisiniGonder.Name = "txtBarkodBilgisiniGonder";
            this.txtBarkodBilgisiniGonder.Properties.Caption = "Barkod Bilgisini Gönder";
            this.txtBarkodBilgisiniGonder.Size = new System.Drawing.Size(300, 19);
            // 
            // txtStokKodBilgisiniGonder
            // 
            this.txtStokKodBilgisiniGonder.Location = new System.Drawing.Point(160, 162);
            this.txtStokKodBilgisiniGonder.Name = "txtStokKodBilgisiniGonder";
            this.txtStokKodBilgisiniGonder.Properties.Caption = "Stok Kod Bilgisini Gönder";
            this.txtStokKodBilgisiniGonder.Size = new System.Drawing.Size(300, 19);
            // 
            // txtStokAciklamaBilgisiniGonder
            // 
            this.txtStokAciklamaBilgisiniGonder.Location = new System.Drawing.Point(160, 187);
            this.txtStokAciklamaBilgisiniGonder.Name = "txtStokAciklamaBilgisiniGonder";
            this.txtStokAciklamaBilgisiniGonder.Properties.Caption = "Stok Açıklama Bilgisini Gönder";
            this.txtStokAciklamaBilgisiniGonder.Size = new System.Drawing.Size(300, 19);
            // 
            // txtSeriNoBilgisiniGonder
            // 
            this.txtSeriNoBilgisiniGonder.Location = new System.Drawing.Point(160, 212);
            this.txtSeriNoBilgisiniGonder.Name = "txtSeriNoBilgisiniGonder";
            this.txtSeriNoBilgisiniGonder.Properties.Caption = "Seri No Bilgisini Gönder";
            this.txtSeriNoBilgisiniGonder.Size = new System.Drawing.Size(300, 19);
            // 
            // lblGibKullaniciAdi
            // 
            this.lblGibKullaniciAdi.Location = new System.Drawing.Point(10, 243);
            this.lblGibKullaniciAdi.Name = "lblGibKullaniciAdi";
            this.lblGibKullaniciAdi.Text = "Gib Kullanıcı Adı";
            // 
            // txtGibKullaniciAdi
            // 
            this.txtGibKullaniciAdi.Location = new System.Drawing.Point(160, 240);
            this.txtGibKullaniciAdi.Name = "txtGibKullaniciAdi";
            this.txtGibKullaniciAdi.Size = new System.Drawing.Size(220, 20);
            // 
            // lblGibSifre
            // 
            this.lblGibSifre.Location = new System.Drawing.Point(10, 269);
            this.lblGibSifre.Name = "lblGibSifre";
            this.lblGibSifre.Text = "Gib Şifre";
            // 
            // txtGibSifre
            // 
            this.txtGibSifre.Location = new System.Drawing.Point(160, 266);
            this.txtGibSifre.Name = "txtGibSifre";
            this.txtGibSifre.Size = new System.Drawing.Size(220, 20);
            this.txtGibSifre.Properties.UseSystemPasswordChar = true;
            // 
            // txtGibSifreGoster
            // 
            this.txtGibSifreGoster.Location = new System.Drawing.Point(390, 266);
            this.txtGibSifreGoster.Name = "txtGibSifreGoster";
            this.txtGibSifreGoster.Properties.Caption = "Şifreyi Göster";
            this.txtGibSifreGoster.Size = new System.Drawing.Size(300, 19);
            this.txtGibSifreGoster.CheckedChanged += new System.EventHandler(this.txtGibSifreGoster_CheckedChanged);
            // 
            // lblXSLTDosyasi
            // 
            this.lblXSLTDosyasi.Location = new System.Drawing.Point(10, 299);
            this.lblXSLTDosyasi.Name = "lblXSLTDosyasi";
            this.lblXSLTDosyasi.Text = "XSLT Dosyası";
            // 
            // txtXSLTDosyasi
            // 
            this.txtXSLTDosyasi.Location = new System.Drawing.Point(160, 296);
            this.txtXSLTDosyasi.Name = "txtXSLTDosyasi";
            this.txtXSLTDosyasi.Size = new System.Drawing.Size(220, 20);
            this.txtXSLTDosyasi.Properties.ReadOnly = true;
            // 
            // lblFirmaBilgisi_Ilce
            // 
            this.lblFirmaBilgisi_Ilce.Location = new System.Drawing.Point(10, 329);
            this.lblFirmaBilgisi_Ilce.Name = "lblFirmaBilgisi_Ilce";
            this.lblFirmaBilgisi_Ilce.Text = "İlçe";
            // 
            // txtFirmaBilgisi_Ilce
            // 
            this.txtFirmaBilgisi_Ilce.Location = new System.Drawing.Point(160, 326);
            this.txtFirmaBilgisi_Ilce.Name = "txtFirmaBilgisi_Ilce";
            this.txtFirmaBilgisi_Ilce.Size = new System.Drawing.Size(220, 20);
            this.txtFirmaBilgisi_Ilce.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFirmaBilgisi_Ilce.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtFirmaBilgisi_Ilce_ButtonClick);
            // 
            // lblFirmaBilgisi_Ulke
            // 
            this.lblFirmaBilgisi_Ulke.Location = new System.Drawing.Point(10, 355);
            this.lblFirmaBilgisi_Ulke.Name = "lblFirmaBilgisi_Ulke";
            this.lblFirmaBilgisi_Ulke.Text = "Ülke";
            // 
            // txtFirmaBilgisi_Ulke
            // 
            this.txtFirmaBilgisi_Ulke.Location = new System.Drawing.Point(160, 352);
            this.txtFirmaBilgisi_Ulke.Name = "txtFirmaBilgisi_Ulke";
            this.txtFirmaBilgisi_Ulke.Size = new System.Drawing.Size(220, 20);
            this.txtFirmaBilgisi_Ulke.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFirmaBilgisi_Ulke.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtFirmaBilgisi_Ulke_ButtonClick);
            // 
            // txtFirmaBilgisi_UlkeKod
            // 
            this.txtFirmaBilgisi_UlkeKod.Location = new System.Drawing.Point(390, 352);
            this.txtFirmaBilgisi_UlkeKod.Name = "txtFirmaBilgisi_UlkeKod";
            this.txtFirmaBilgisi_UlkeKod.Size = new System.Drawing.Size(60, 20);
            // 
            // btnGibPortal
            // 
            this.btnGibPortal.Location = new System.Drawing.Point(160, 390);
            this.btnGibPortal.Name = "btnGibPortal";
            this.btnGibPortal.Size = new System.Drawing.Size(120, 23);
            this.btnGibPortal.Text = "Gib Portal";
            this.btnGibPortal.Click += new System.EventHandler(this.btnGibPortal_Click);
            // 
            // btnEdmPortal
            // 
            this.btnEdmPortal.Location = new System.Drawing.Point(290, 390);
            this.btnEdmPortal.Name = "btnEdmPortal";
            this.btnEdmPortal.Size = new System.Drawing.Size(120, 23);
            this.btnEdmPortal.Text = "Edm Portal";
            this.btnEdmPortal.Click += new System.EventHandler(this.btnEdmPortal_Click);
            // 
            // tabGibPortal
            // 
            this.tabGibPortal.Name = "tabGibPortal";
            this.tabGibPortal.Size = new System.Drawing.Size(1000, 560);
            this.tabGibPortal.Text = "Gib Portal";
            // 
            // webGibPortal
            // 
            this.webGibPortal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webGibPortal.Name = "webGibPortal";
            this.webGibPortal.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webGibPortal_DocumentCompleted);
            // 
            // tabEdmPortal
            // 
            this.tabEdmPortal.Name = "tabEdmPortal";
            this.tabEdmPortal.Size = new System.Drawing.Size(1000, 560);
            this.tabEdmPortal.Text = "Edm Portal";
            // 
            // webEdmPortal
            // 
            this.webEdmPortal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webEdmPortal.Name = "webEdmPortal";
            this.webEdmPortal.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webEdmPortal_DocumentCompleted);
            // 
            // tabGelen controls
            // 
            this.tabGelen.Controls.Add(this.lblGelenBaslangic);
            this.tabGelen.Controls.Add(this.txtGelenBaslangicTarihi);
            this.tabGelen.Controls.Add(this.lblGelenBitis);
            this.tabGelen.Controls.Add(this.txtGelenBitisTarihi);
            this.tabGelen.Controls.Add(this.btnGelenListele);
            this.tabGelen.Controls.Add(this.grGelen);
            // 
            // tabGiden controls
            // 
            this.tabGiden.Controls.Add(this.lblGidenBaslangic);
            this.tabGiden.Controls.Add(this.txtGidenBaslangicTarih);
            this.tabGiden.Controls.Add(this.lblGidenBitis);
            this.tabGiden.Controls.Add(this.txtGidenBitisTarih);
            this.tabGiden.Controls.Add(this.btnGidenListele);
            this.tabGiden.Controls.Add(this.btnGidenIptal);
            this.tabGiden.Controls.Add(this.grGiden);
            // 
            // tabGidenArsiv controls
            // 
            this.tabGidenArsiv.Controls.Add(this.lblGidenArsivBaslangic);
            this.tabGidenArsiv.Controls.Add(this.txtGidenArsivIptalBaslangicTarihi);
            this.tabGidenArsiv.Controls.Add(this.lblGidenArsivBitis);
            this.tabGidenArsiv.Controls.Add(this.txtGidenArsivIptalBitisTarihi);
            this.tabGidenArsiv.Controls.Add(this.btnGidenArsivIptalListele);
            this.tabGidenArsiv.Controls.Add(this.grGidenArsiv);
            // 
            // tabGidenIptal controls
            // 
            this.tabGidenIptal.Controls.Add(this.lblGidenIptalBaslangic);
            this.tabGidenIptal.Controls.Add(this.txtGidenIptalBaslangicTarih);
            this.tabGidenIptal.Controls.Add(this.lblGidenIptalBitis);
            this.tabGidenIptal.Controls.Add(this.txtGidenIptalBitisTarih);
            this.tabGidenIptal.Controls.Add(this.btnGidenIptalListele);
            this.tabGidenIptal.Controls.Add(this.grGidenIptal);
            // 
            // tabGelenArsiv controls
            // 
            this.tabGelenArsiv.Controls.Add(this.lblGelenArsivBaslangic);
            this.tabGelenArsiv.Controls.Add(this.txtGelenArsivIptalBaslangicTarihi);
            this.tabGelenArsiv.Controls.Add(this.lblGelenArsivBitis);
            this.tabGelenArsiv.Controls.Add(this.txtGelenArsivIptalBitisTarihi);
            this.tabGelenArsiv.Controls.Add(this.btnGelenArsivIptalListele);
            this.tabGelenArsiv.Controls.Add(this.grGelenArsiv);
            // 
            // tabTaslak controls
            // 
            this.tabTaslak.Controls.Add(this.lblTaslakBaslangic);
            this.tabTaslak.Controls.Add(this.txtTaslakBaslangicTarihi);
            this.tabTaslak.Controls.Add(this.lblTaslakBitis);
            this.tabTaslak.Controls.Add(this.txtTaslakBitisTarihi);
            this.tabTaslak.Controls.Add(this.btnTaslakListele);
            this.tabTaslak.Controls.Add(this.btnXmlKaydet);
            this.tabTaslak.Controls.Add(this.grTaslak);
            // 
            // tabOturum controls
            // 
            this.tabOturum.Controls.Add(this.lblAyarlar_KullaniciAdi);
            this.tabOturum.Controls.Add(this.txtAyarlar_KullaniciAdi);
            this.tabOturum.Controls.Add(this.lblAyarlar_KullaniciSifre);
            this.tabOturum.Controls.Add(this.txtAyarlar_KullaniciSifre);
            this.tabOturum.Controls.Add(this.txtAyarlar_SifreGoster);
            this.tabOturum.Controls.Add(this.txtAyarlar_SistemeOtomatikGirisYap);
            this.tabOturum.Controls.Add(this.txtAyarlar_NotAlaninaCariBakiyeEkle);
            this.tabOturum.Controls.Add(this.txtIrsaliyeBilgileriniGonderme);
            this.tabOturum.Controls.Add(this.txtBarkodBilgisiniGonder);
            this.tabOturum.Controls.Add(this.txtStokKodBilgisiniGonder);
            this.tabOturum.Controls.Add(this.txtStokAciklamaBilgisiniGonder);
            this.tabOturum.Controls.Add(this.txtSeriNoBilgisiniGonder);
            this.tabOturum.Controls.Add(this.lblGibKullaniciAdi);
            this.tabOturum.Controls.Add(this.txtGibKullaniciAdi);
            this.tabOturum.Controls.Add(this.lblGibSifre);
            this.tabOturum.Controls.Add(this.txtGibSifre);
            this.tabOturum.Controls.Add(this.txtGibSifreGoster);
            this.tabOturum.Controls.Add(this.lblXSLTDosyasi);
            this.tabOturum.Controls.Add(this.txtXSLTDosyasi);
            this.tabOturum.Controls.Add(this.lblFirmaBilgisi_Ilce);
            this.tabOturum.Controls.Add(this.txtFirmaBilgisi_Ilce);
            this.tabOturum.Controls.Add(this.lblFirmaBilgisi_Ulke);
            this.tabOturum.Controls.Add(this.txtFirmaBilgisi_Ulke);
            this.tabOturum.Controls.Add(this.txtFirmaBilgisi_UlkeKod);
            this.tabOturum.Controls.Add(this.btnGibPortal);
            this.tabOturum.Controls.Add(this.btnEdmPortal);
            // 
            // tabGibPortal controls
            // 
            this.tabGibPortal.Controls.Add(this.webGibPortal);
            // 
            // tabEdmPortal controls
            // 
            this.tabEdmPortal.Controls.Add(this.webEdmPortal);
            // 
            // FrmInteraktif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 630);
            this.Controls.Add(this.tabMenu);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmInteraktif";
            this.Text = "EDM İnteraktif";
            this.Load += new System.EventHandler(this.FrmInteraktif_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtGelenBaslangicTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGelenBitisTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grGelen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGelen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGidenBaslangicTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGidenBitisTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsGidenPdfGoruntuleme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grGiden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGiden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGidenArsivIptalBaslangicTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGidenArsivIptalBitisTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsGidenArsivPdfGoruntuleme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grGidenArsiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGidenArsiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGidenIptalBaslangicTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGidenIptalBitisTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsGidenIptalPdfGoruntuleme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grGidenIptal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGidenIptal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGelenArsivIptalBaslangicTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGelenArsivIptalBitisTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grGelenArsiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGelenArsiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaslakBaslangicTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaslakBitisTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grTaslak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTaslak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAyarlar_KullaniciAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAyarlar_KullaniciSifre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAyarlar_SifreGoster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAyarlar_SistemeOtomatikGirisYap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAyarlar_NotAlaninaCariBakiyeEkle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIrsaliyeBilgileriniGonderme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarkodBilgisiniGonder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKodBilgisiniGonder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokAciklamaBilgisiniGonder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeriNoBilgisiniGonder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGibKullaniciAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGibSifre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGibSifreGoster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXSLTDosyasi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaBilgisi_Ilce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaBilgisi_Ulke.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaBilgisi_UlkeKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.tabGelen.ResumeLayout(false);
            this.tabGiden.ResumeLayout(false);
            this.tabGidenArsiv.ResumeLayout(false);
            this.tabGidenIptal.ResumeLayout(false);
            this.tabGelenArsiv.ResumeLayout(false);
            this.tabTaslak.ResumeLayout(false);
            this.tabOturum.ResumeLayout(false);
            this.tabGibPortal.ResumeLayout(false);
            this.tabEdmPortal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabMenu)).EndInit();
            this.tabMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected DevExpress.XtraTab.XtraTabControl tabMenu;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem btnKullaniciGirisi;
        private DevExpress.XtraBars.BarLargeButtonItem btnKapat;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraTab.XtraTabPage tabGelen;
        private DevExpress.XtraEditors.LabelControl lblGelenBaslangic;
        private DevExpress.XtraEditors.DateEdit txtGelenBaslangicTarihi;
        private DevExpress.XtraEditors.LabelControl lblGelenBitis;
        private DevExpress.XtraEditors.DateEdit txtGelenBitisTarihi;
        private DevExpress.XtraEditors.SimpleButton btnGelenListele;
        private DevExpress.XtraGrid.Columns.GridColumn colGelenGibFaturaNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGelenFaturaTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colGelenCariIsim;
        private DevExpress.XtraGrid.Columns.GridColumn colGelenCariVergiNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn colGelenGibPostaKutusu;
        private DevExpress.XtraGrid.Columns.GridColumn colGelenAciklama2;
        private DevExpress.XtraGrid.Columns.GridColumn colGelenAciklama1;
        private DevExpress.XtraGrid.Columns.GridColumn colGelenAciklama3;
        private DevExpress.XtraGrid.Columns.GridColumn colGelenETTN;
        protected DevExpress.XtraGrid.GridControl grGelen;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGelen;
        private DevExpress.XtraTab.XtraTabPage tabGiden;
        private DevExpress.XtraEditors.LabelControl lblGidenBaslangic;
        private DevExpress.XtraEditors.DateEdit txtGidenBaslangicTarih;
        private DevExpress.XtraEditors.LabelControl lblGidenBitis;
        private DevExpress.XtraEditors.DateEdit txtGidenBitisTarih;
        private DevExpress.XtraEditors.SimpleButton btnGidenListele;
        private DevExpress.XtraEditors.SimpleButton btnGidenIptal;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenGibFaturaNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenFaturaTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenCariIsim;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenCariVergiNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenGibPostaKutusu;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenAciklama2;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenAciklama1;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenAciklama3;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenETTN;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rpsGidenPdfGoruntuleme;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenPdf;
        protected DevExpress.XtraGrid.GridControl grGiden;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGiden;
        private DevExpress.XtraTab.XtraTabPage tabGidenArsiv;
        private DevExpress.XtraEditors.LabelControl lblGidenArsivBaslangic;
        private DevExpress.XtraEditors.DateEdit txtGidenArsivIptalBaslangicTarihi;
        private DevExpress.XtraEditors.LabelControl lblGidenArsivBitis;
        private DevExpress.XtraEditors.DateEdit txtGidenArsivIptalBitisTarihi;
        private DevExpress.XtraEditors.SimpleButton btnGidenArsivIptalListele;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenArsivGibFaturaNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenArsivFaturaTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenArsivCariIsim;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenArsivCariVergiNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenArsivGibPostaKutusu;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenArsivAciklama2;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenArsivAciklama1;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenArsivAciklama3;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenArsivETTN;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rpsGidenArsivPdfGoruntuleme;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenArsivPdf;
        protected DevExpress.XtraGrid.GridControl grGidenArsiv;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGidenArsiv;
        private DevExpress.XtraTab.XtraTabPage tabGidenIptal;
        private DevExpress.XtraEditors.LabelControl lblGidenIptalBaslangic;
        private DevExpress.XtraEditors.DateEdit txtGidenIptalBaslangicTarih;
        private DevExpress.XtraEditors.LabelControl lblGidenIptalBitis;
        private DevExpress.XtraEditors.DateEdit txtGidenIptalBitisTarih;
        private DevExpress.XtraEditors.SimpleButton btnGidenIptalListele;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenIptalGibFaturaNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenIptalFaturaTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenIptalCariIsim;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenIptalCariVergiNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenIptalGibPostaKutusu;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenIptalAciklama2;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenIptalAciklama1;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenIptalAciklama3;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenIptalETTN;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rpsGidenIptalPdfGoruntuleme;
        private DevExpress.XtraGrid.Columns.GridColumn colGidenIptalPdf;
        protected DevExpress.XtraGrid.GridControl grGidenIptal;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGidenIptal;
        private DevExpress.XtraTab.XtraTabPage tabGelenArsiv;
        private DevExpress.XtraEditors.LabelControl lblGelenArsivBaslangic;
        private DevExpress.XtraEditors.DateEdit txtGelenArsivIptalBaslangicTarihi;
        private DevExpress.XtraEditors.LabelControl lblGelenArsivBitis;
        private DevExpress.XtraEditors.DateEdit txtGelenArsivIptalBitisTarihi;
        private DevExpress.XtraEditors.SimpleButton btnGelenArsivIptalListele;
        private DevExpress.XtraGrid.Columns.GridColumn colGelenArsivGibFaturaNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGelenArsivFaturaTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colGelenArsivCariIsim;
        private DevExpress.XtraGrid.Columns.GridColumn colGelenArsivCariVergiNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn colGelenArsivGibPostaKutusu;
        private DevExpress.XtraGrid.Columns.GridColumn colGelenArsivAciklama2;
        private DevExpress.XtraGrid.Columns.GridColumn colGelenArsivAciklama1;
        private DevExpress.XtraGrid.Columns.GridColumn colGelenArsivAciklama3;
        private DevExpress.XtraGrid.Columns.GridColumn colGelenArsivETTN;
        protected DevExpress.XtraGrid.GridControl grGelenArsiv;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGelenArsiv;
        private DevExpress.XtraTab.XtraTabPage tabTaslak;
        private DevExpress.XtraEditors.LabelControl lblTaslakBaslangic;
        private DevExpress.XtraEditors.DateEdit txtTaslakBaslangicTarihi;
        private DevExpress.XtraEditors.LabelControl lblTaslakBitis;
        private DevExpress.XtraEditors.DateEdit txtTaslakBitisTarihi;
        private DevExpress.XtraEditors.SimpleButton btnTaslakListele;
        private DevExpress.XtraEditors.SimpleButton btnXmlKaydet;
        private DevExpress.XtraGrid.Columns.GridColumn colTaslakFaturaID;
        private DevExpress.XtraGrid.Columns.GridColumn colTaslakFaturaNo;
        private DevExpress.XtraGrid.Columns.GridColumn colTaslakFaturaTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colTaslakCariIsim;
        private DevExpress.XtraGrid.Columns.GridColumn colTaslakCariVergiNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn colTaslakGenelToplam;
        private DevExpress.XtraGrid.Columns.GridColumn colTaslakParaBirimi;
        protected DevExpress.XtraGrid.GridControl grTaslak;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTaslak;
        private DevExpress.XtraTab.XtraTabPage tabOturum;
        private DevExpress.XtraEditors.LabelControl lblAyarlar_KullaniciAdi;
        private DevExpress.XtraEditors.TextEdit txtAyarlar_KullaniciAdi;
        private DevExpress.XtraEditors.LabelControl lblAyarlar_KullaniciSifre;
        private DevExpress.XtraEditors.TextEdit txtAyarlar_KullaniciSifre;
        private DevExpress.XtraEditors.CheckEdit txtAyarlar_SifreGoster;
        private DevExpress.XtraEditors.CheckEdit txtAyarlar_SistemeOtomatikGirisYap;
        private DevExpress.XtraEditors.CheckEdit txtAyarlar_NotAlaninaCariBakiyeEkle;
        private DevExpress.XtraEditors.CheckEdit txtIrsaliyeBilgileriniGonderme;
        private DevExpress.XtraEditors.CheckEdit txtBarkodBilgisiniGonder;
        private DevExpress.XtraEditors.CheckEdit txtStokKodBilgisiniGonder;
        private DevExpress.XtraEditors.CheckEdit txtStokAciklamaBilgisiniGonder;
        private DevExpress.XtraEditors.CheckEdit txtSeriNoBilgisiniGonder;
        private DevExpress.XtraEditors.LabelControl lblGibKullaniciAdi;
        private DevExpress.XtraEditors.TextEdit txtGibKullaniciAdi;
        private DevExpress.XtraEditors.LabelControl lblGibSifre;
        private DevExpress.XtraEditors.TextEdit txtGibSifre;
        private DevExpress.XtraEditors.CheckEdit txtGibSifreGoster;
        private DevExpress.XtraEditors.LabelControl lblXSLTDosyasi;
        private DevExpress.XtraEditors.TextEdit txtXSLTDosyasi;
        private DevExpress.XtraEditors.LabelControl lblFirmaBilgisi_Ilce;
        private DevExpress.XtraEditors.ButtonEdit txtFirmaBilgisi_Ilce;
        private DevExpress.XtraEditors.LabelControl lblFirmaBilgisi_Ulke;
        private DevExpress.XtraEditors.ButtonEdit txtFirmaBilgisi_Ulke;
        private DevExpress.XtraEditors.TextEdit txtFirmaBilgisi_UlkeKod;
        private DevExpress.XtraEditors.SimpleButton btnGibPortal;
        private DevExpress.XtraEditors.SimpleButton btnEdmPortal;
        private DevExpress.XtraTab.XtraTabPage tabGibPortal;
        private System.Windows.Forms.WebBrowser webGibPortal;
        private DevExpress.XtraTab.XtraTabPage tabEdmPortal;
        private System.Windows.Forms.WebBrowser webEdmPortal;
    }
}
