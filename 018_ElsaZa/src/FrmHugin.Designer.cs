namespace ElsaZa
{
    partial class FrmHugin
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.grpBaglanti = new System.Windows.Forms.GroupBox();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.lblPortAdi = new System.Windows.Forms.Label();
            this.cmbPortAdi = new System.Windows.Forms.ComboBox();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.lblIP = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.nmrPort = new System.Windows.Forms.NumericUpDown();
            this.lblBaglantiTipi = new System.Windows.Forms.Label();
            this.txtBaglantiTipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtOtomatikBaglantiKur = new DevExpress.XtraEditors.CheckEdit();
            this.btnEslesmeBaslat = new DevExpress.XtraEditors.SimpleButton();
            this.grpKasiyer = new System.Windows.Forms.GroupBox();
            this.lblCashierNo = new System.Windows.Forms.Label();
            this.nmrCashierNo = new System.Windows.Forms.NumericUpDown();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnKasiyerGiris = new DevExpress.XtraEditors.SimpleButton();
            this.grpRaporlar = new System.Windows.Forms.GroupBox();
            this.tbcReports = new System.Windows.Forms.TabControl();
            this.tabXReports = new System.Windows.Forms.TabPage();
            this.tabZReports = new System.Windows.Forms.TabPage();
            this.tabFMReports = new System.Windows.Forms.TabPage();
            this.tabEJSingle = new System.Windows.Forms.TabPage();
            this.tabEJPeriyot = new System.Windows.Forms.TabPage();
            this.tabOtherDoc = new System.Windows.Forms.TabPage();
            this.rbMaliZ = new System.Windows.Forms.RadioButton();
            this.nmrMaliIlkZ = new System.Windows.Forms.NumericUpDown();
            this.nmrMaliSonZ = new System.Windows.Forms.NumericUpDown();
            this.rbMaliTarih = new System.Windows.Forms.RadioButton();
            this.dtMaliIlk = new System.Windows.Forms.DateTimePicker();
            this.dtMaliSon = new System.Windows.Forms.DateTimePicker();
            this.chkMaliDetay = new System.Windows.Forms.CheckBox();
            this.lblEkuZNo = new System.Windows.Forms.Label();
            this.nmrEkuZNo = new System.Windows.Forms.NumericUpDown();
            this.lblEkuFisNo = new System.Windows.Forms.Label();
            this.nmrEkuFisNo = new System.Windows.Forms.NumericUpDown();
            this.lblEkuIlk = new System.Windows.Forms.Label();
            this.dtEkuIlk = new System.Windows.Forms.DateTimePicker();
            this.lblEkuSon = new System.Windows.Forms.Label();
            this.dtEkuSon = new System.Windows.Forms.DateTimePicker();
            this.lblDigerZNo = new System.Windows.Forms.Label();
            this.nmrDigerZNo = new System.Windows.Forms.NumericUpDown();
            this.lblDigerBelge = new System.Windows.Forms.Label();
            this.nmrDigerIlkBelge = new System.Windows.Forms.NumericUpDown();
            this.nmrDigerSonBelge = new System.Windows.Forms.NumericUpDown();
            this.btnRaporYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.grpOdemeIptal = new System.Windows.Forms.GroupBox();
            this.lblAcquierId = new System.Windows.Forms.Label();
            this.txtAcquierId = new System.Windows.Forms.TextBox();
            this.lblBatchNo = new System.Windows.Forms.Label();
            this.txtBatchNo = new System.Windows.Forms.TextBox();
            this.lblStanNo = new System.Windows.Forms.Label();
            this.txtStanNo = new System.Windows.Forms.TextBox();
            this.btnOdemeIptal = new DevExpress.XtraEditors.SimpleButton();
            this.grpKrediler = new System.Windows.Forms.GroupBox();
            this.lstKrediler = new System.Windows.Forms.ListBox();
            this.lblKrediNo = new System.Windows.Forms.Label();
            this.nmrKrediNo = new System.Windows.Forms.NumericUpDown();
            this.lblKrediAdi = new System.Windows.Forms.Label();
            this.txtKrediAdi = new System.Windows.Forms.TextBox();
            this.btnKrediTanimlaListele = new DevExpress.XtraEditors.SimpleButton();
            this.btnKrediTanimlaKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.lblKrediOdeme = new System.Windows.Forms.Label();
            this.txtKrediOdeme = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblVeresiyeOdeme = new System.Windows.Forms.Label();
            this.txtVeresiyeOdeme = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lstLog = new System.Windows.Forms.ListBox();
            this.grpBaglanti.SuspendLayout();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.grpKasiyer.SuspendLayout();
            this.grpRaporlar.SuspendLayout();
            this.tbcReports.SuspendLayout();
            this.tabXReports.SuspendLayout();
            this.tabZReports.SuspendLayout();
            this.tabFMReports.SuspendLayout();
            this.tabEJSingle.SuspendLayout();
            this.tabEJPeriyot.SuspendLayout();
            this.tabOtherDoc.SuspendLayout();
            this.grpOdemeIptal.SuspendLayout();
            this.grpKrediler.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = System.Drawing.SystemIcons.Application;
            this.notifyIcon1.Text = "Hugin Entegrasyon";
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // grpBaglanti
            // 
            this.grpBaglanti.Controls.Add(this.btnEslesmeBaslat);
            this.grpBaglanti.Controls.Add(this.txtOtomatikBaglantiKur);
            this.grpBaglanti.Controls.Add(this.txtBaglantiTipi);
            this.grpBaglanti.Controls.Add(this.lblBaglantiTipi);
            this.grpBaglanti.Controls.Add(this.xtraTabControl1);
            this.grpBaglanti.Location = new System.Drawing.Point(12, 12);
            this.grpBaglanti.Size = new System.Drawing.Size(360, 200);
            this.grpBaglanti.Text = "Yazarkasa Bağlantısı";
            this.grpBaglanti.Name = "grpBaglanti";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                        this.xtraTabPage1,
                        this.xtraTabPage2});
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Location = new System.Drawing.Point(8, 20);
            this.xtraTabControl1.Size = new System.Drawing.Size(344, 90);
            this.xtraTabControl1.Name = "xtraTabControl1";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.cmbBaudRate);
            this.xtraTabPage1.Controls.Add(this.lblBaudRate);
            this.xtraTabPage1.Controls.Add(this.cmbPortAdi);
            this.xtraTabPage1.Controls.Add(this.lblPortAdi);
            this.xtraTabPage1.Text = "Seri Port";
            this.xtraTabPage1.Name = "xtraTabPage1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.nmrPort);
            this.xtraTabPage2.Controls.Add(this.lblPort);
            this.xtraTabPage2.Controls.Add(this.txtIP);
            this.xtraTabPage2.Controls.Add(this.lblIP);
            this.xtraTabPage2.Text = "TCP/IP";
            this.xtraTabPage2.Name = "xtraTabPage2";
            // 
            // lblPortAdi
            // 
            this.lblPortAdi.AutoSize = true;
            this.lblPortAdi.Location = new System.Drawing.Point(6, 10);
            this.lblPortAdi.Text = "Port";
            this.lblPortAdi.Name = "lblPortAdi";
            // 
            // cmbPortAdi
            // 
            this.cmbPortAdi.Location = new System.Drawing.Point(90, 7);
            this.cmbPortAdi.Size = new System.Drawing.Size(120, 21);
            this.cmbPortAdi.Name = "cmbPortAdi";
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.AutoSize = true;
            this.lblBaudRate.Location = new System.Drawing.Point(6, 37);
            this.lblBaudRate.Text = "Baud Rate";
            this.lblBaudRate.Name = "lblBaudRate";
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.Location = new System.Drawing.Point(90, 34);
            this.cmbBaudRate.Size = new System.Drawing.Size(120, 21);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Items.AddRange(new object[] {
                        "9600",
                        "19200",
                        "38400",
                        "57600",
                        "115200"});
            // 
            // lblIP
            // 
            this.lblIP.AutoSize = true;
            this.lblIP.Location = new System.Drawing.Point(6, 10);
            this.lblIP.Text = "IP Adresi";
            this.lblIP.Name = "lblIP";
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(90, 7);
            this.txtIP.Size = new System.Drawing.Size(120, 20);
            this.txtIP.Name = "txtIP";
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(6, 37);
            this.lblPort.Text = "Port";
            this.lblPort.Name = "lblPort";
            // 
            // nmrPort
            // 
            this.nmrPort.Location = new System.Drawing.Point(90, 34);
            this.nmrPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nmrPort.Size = new System.Drawing.Size(120, 20);
            this.nmrPort.Name = "nmrPort";
            // 
            // lblBaglantiTipi
            // 
            this.lblBaglantiTipi.AutoSize = true;
            this.lblBaglantiTipi.Location = new System.Drawing.Point(8, 121);
            this.lblBaglantiTipi.Text = "Bağlantı Tipi";
            this.lblBaglantiTipi.Name = "lblBaglantiTipi";
            // 
            // txtBaglantiTipi
            // 
            this.txtBaglantiTipi.Location = new System.Drawing.Point(98, 118);
            this.txtBaglantiTipi.Size = new System.Drawing.Size(120, 20);
            this.txtBaglantiTipi.Name = "txtBaglantiTipi";
            this.txtBaglantiTipi.Properties.Items.AddRange(new object[] {
                        "Seri Port",
                        "TCP/IP"});
            // 
            // txtOtomatikBaglantiKur
            // 
            this.txtOtomatikBaglantiKur.Location = new System.Drawing.Point(224, 118);
            this.txtOtomatikBaglantiKur.Size = new System.Drawing.Size(130, 20);
            this.txtOtomatikBaglantiKur.Text = "Otomatik Bağlantı Kur";
            this.txtOtomatikBaglantiKur.Name = "txtOtomatikBaglantiKur";
            // 
            // btnEslesmeBaslat
            // 
            this.btnEslesmeBaslat.Location = new System.Drawing.Point(8, 150);
            this.btnEslesmeBaslat.Size = new System.Drawing.Size(344, 36);
            this.btnEslesmeBaslat.Text = "Eşleşme Başlat";
            this.btnEslesmeBaslat.Name = "btnEslesmeBaslat";
            this.btnEslesmeBaslat.Click += new System.EventHandler(this.btnEslesmeBaslat_Click);
            // 
            // grpKasiyer
            // 
            this.grpKasiyer.Controls.Add(this.btnKasiyerGiris);
            this.grpKasiyer.Controls.Add(this.txtPassword);
            this.grpKasiyer.Controls.Add(this.lblPassword);
            this.grpKasiyer.Controls.Add(this.nmrCashierNo);
            this.grpKasiyer.Controls.Add(this.lblCashierNo);
            this.grpKasiyer.Location = new System.Drawing.Point(12, 218);
            this.grpKasiyer.Size = new System.Drawing.Size(360, 80);
            this.grpKasiyer.Text = "Kasiyer Girişi";
            this.grpKasiyer.Name = "grpKasiyer";
            // 
            // lblCashierNo
            // 
            this.lblCashierNo.AutoSize = true;
            this.lblCashierNo.Location = new System.Drawing.Point(8, 24);
            this.lblCashierNo.Text = "Kasiyer No";
            this.lblCashierNo.Name = "lblCashierNo";
            // 
            // nmrCashierNo
            // 
            this.nmrCashierNo.Location = new System.Drawing.Point(98, 21);
            this.nmrCashierNo.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nmrCashierNo.Size = new System.Drawing.Size(60, 20);
            this.nmrCashierNo.Name = "nmrCashierNo";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(8, 51);
            this.lblPassword.Text = "Şifre";
            this.lblPassword.Name = "lblPassword";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(98, 48);
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(120, 20);
            this.txtPassword.Name = "txtPassword";
            // 
            // btnKasiyerGiris
            // 
            this.btnKasiyerGiris.Location = new System.Drawing.Point(232, 21);
            this.btnKasiyerGiris.Size = new System.Drawing.Size(120, 47);
            this.btnKasiyerGiris.Text = "Giriş";
            this.btnKasiyerGiris.Name = "btnKasiyerGiris";
            this.btnKasiyerGiris.Click += new System.EventHandler(this.btnKasiyerGiris_Click);
            // 
            // grpRaporlar
            // 
            this.grpRaporlar.Controls.Add(this.btnRaporYazdir);
            this.grpRaporlar.Controls.Add(this.tbcReports);
            this.grpRaporlar.Location = new System.Drawing.Point(378, 12);
            this.grpRaporlar.Size = new System.Drawing.Size(400, 200);
            this.grpRaporlar.Text = "Raporlar";
            this.grpRaporlar.Name = "grpRaporlar";
            // 
            // tbcReports
            // 
            this.tbcReports.Controls.Add(this.tabOtherDoc);
            this.tbcReports.Controls.Add(this.tabEJPeriyot);
            this.tbcReports.Controls.Add(this.tabEJSingle);
            this.tbcReports.Controls.Add(this.tabFMReports);
            this.tbcReports.Controls.Add(this.tabZReports);
            this.tbcReports.Controls.Add(this.tabXReports);
            this.tbcReports.Location = new System.Drawing.Point(8, 20);
            this.tbcReports.Size = new System.Drawing.Size(384, 130);
            this.tbcReports.Name = "tbcReports";
            // 
            // tabXReports
            // 
            this.tabXReports.Text = "X Raporu";
            this.tabXReports.UseVisualStyleBackColor = true;
            this.tabXReports.Name = "tabXReports";
            // 
            // tabZReports
            // 
            this.tabZReports.Text = "Z Raporu";
            this.tabZReports.UseVisualStyleBackColor = true;
            this.tabZReports.Name = "tabZReports";
            // 
            // tabFMReports
            // 
            this.tabFMReports.Controls.Add(this.chkMaliDetay);
            this.tabFMReports.Controls.Add(this.dtMaliSon);
            this.tabFMReports.Controls.Add(this.dtMaliIlk);
            this.tabFMReports.Controls.Add(this.rbMaliTarih);
            this.tabFMReports.Controls.Add(this.nmrMaliSonZ);
            this.tabFMReports.Controls.Add(this.nmrMaliIlkZ);
            this.tabFMReports.Controls.Add(this.rbMaliZ);
            this.tabFMReports.Text = "Mali Bellek";
            this.tabFMReports.UseVisualStyleBackColor = true;
            this.tabFMReports.Name = "tabFMReports";
            // 
            // tabEJSingle
            // 
            this.tabEJSingle.Controls.Add(this.nmrEkuFisNo);
            this.tabEJSingle.Controls.Add(this.lblEkuFisNo);
            this.tabEJSingle.Controls.Add(this.nmrEkuZNo);
            this.tabEJSingle.Controls.Add(this.lblEkuZNo);
            this.tabEJSingle.Text = "EKÜ Tek Belge";
            this.tabEJSingle.UseVisualStyleBackColor = true;
            this.tabEJSingle.Name = "tabEJSingle";
            // 
            // tabEJPeriyot
            // 
            this.tabEJPeriyot.Controls.Add(this.dtEkuSon);
            this.tabEJPeriyot.Controls.Add(this.lblEkuSon);
            this.tabEJPeriyot.Controls.Add(this.dtEkuIlk);
            this.tabEJPeriyot.Controls.Add(this.lblEkuIlk);
            this.tabEJPeriyot.Text = "EKÜ Dönemsel";
            this.tabEJPeriyot.UseVisualStyleBackColor = true;
            this.tabEJPeriyot.Name = "tabEJPeriyot";
            // 
            // tabOtherDoc
            // 
            this.tabOtherDoc.Controls.Add(this.nmrDigerSonBelge);
            this.tabOtherDoc.Controls.Add(this.nmrDigerIlkBelge);
            this.tabOtherDoc.Controls.Add(this.lblDigerBelge);
            this.tabOtherDoc.Controls.Add(this.nmrDigerZNo);
            this.tabOtherDoc.Controls.Add(this.lblDigerZNo);
            this.tabOtherDoc.Text = "Diğer Belgeler";
            this.tabOtherDoc.UseVisualStyleBackColor = true;
            this.tabOtherDoc.Name = "tabOtherDoc";
            // 
            // rbMaliZ
            // 
            this.rbMaliZ.AutoSize = true;
            this.rbMaliZ.Checked = true;
            this.rbMaliZ.Location = new System.Drawing.Point(6, 8);
            this.rbMaliZ.Text = "Z No";
            this.rbMaliZ.Name = "rbMaliZ";
            // 
            // nmrMaliIlkZ
            // 
            this.nmrMaliIlkZ.Location = new System.Drawing.Point(110, 6);
            this.nmrMaliIlkZ.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nmrMaliIlkZ.Size = new System.Drawing.Size(70, 20);
            this.nmrMaliIlkZ.Name = "nmrMaliIlkZ";
            // 
            // nmrMaliSonZ
            // 
            this.nmrMaliSonZ.Location = new System.Drawing.Point(190, 6);
            this.nmrMaliSonZ.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nmrMaliSonZ.Size = new System.Drawing.Size(70, 20);
            this.nmrMaliSonZ.Name = "nmrMaliSonZ";
            // 
            // rbMaliTarih
            // 
            this.rbMaliTarih.AutoSize = true;
            this.rbMaliTarih.Location = new System.Drawing.Point(6, 36);
            this.rbMaliTarih.Text = "Tarih";
            this.rbMaliTarih.Name = "rbMaliTarih";
            // 
            // dtMaliIlk
            // 
            this.dtMaliIlk.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtMaliIlk.Location = new System.Drawing.Point(110, 34);
            this.dtMaliIlk.Size = new System.Drawing.Size(100, 20);
            this.dtMaliIlk.Name = "dtMaliIlk";
            // 
            // dtMaliSon
            // 
            this.dtMaliSon.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtMaliSon.Location = new System.Drawing.Point(220, 34);
            this.dtMaliSon.Size = new System.Drawing.Size(100, 20);
            this.dtMaliSon.Name = "dtMaliSon";
            // 
            // chkMaliDetay
            // 
            this.chkMaliDetay.AutoSize = true;
            this.chkMaliDetay.Location = new System.Drawing.Point(6, 64);
            this.chkMaliDetay.Text = "Detaylı";
            this.chkMaliDetay.Name = "chkMaliDetay";
            // 
            // lblEkuZNo
            // 
            this.lblEkuZNo.AutoSize = true;
            this.lblEkuZNo.Location = new System.Drawing.Point(6, 10);
            this.lblEkuZNo.Text = "Z No";
            this.lblEkuZNo.Name = "lblEkuZNo";
            // 
            // nmrEkuZNo
            // 
            this.nmrEkuZNo.Location = new System.Drawing.Point(110, 8);
            this.nmrEkuZNo.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nmrEkuZNo.Size = new System.Drawing.Size(70, 20);
            this.nmrEkuZNo.Name = "nmrEkuZNo";
            // 
            // lblEkuFisNo
            // 
            this.lblEkuFisNo.AutoSize = true;
            this.lblEkuFisNo.Location = new System.Drawing.Point(6, 37);
            this.lblEkuFisNo.Text = "Fiş No";
            this.lblEkuFisNo.Name = "lblEkuFisNo";
            // 
            // nmrEkuFisNo
            // 
            this.nmrEkuFisNo.Location = new System.Drawing.Point(110, 35);
            this.nmrEkuFisNo.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nmrEkuFisNo.Size = new System.Drawing.Size(70, 20);
            this.nmrEkuFisNo.Name = "nmrEkuFisNo";
            // 
            // lblEkuIlk
            // 
            this.lblEkuIlk.AutoSize = true;
            this.lblEkuIlk.Location = new System.Drawing.Point(6, 10);
            this.lblEkuIlk.Text = "Başlangıç";
            this.lblEkuIlk.Name = "lblEkuIlk";
            // 
            // dtEkuIlk
            // 
            this.dtEkuIlk.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dtEkuIlk.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEkuIlk.Location = new System.Drawing.Point(110, 8);
            this.dtEkuIlk.Size = new System.Drawing.Size(140, 20);
            this.dtEkuIlk.Name = "dtEkuIlk";
            // 
            // lblEkuSon
            // 
            this.lblEkuSon.AutoSize = true;
            this.lblEkuSon.Location = new System.Drawing.Point(6, 37);
            this.lblEkuSon.Text = "Bitiş";
            this.lblEkuSon.Name = "lblEkuSon";
            // 
            // dtEkuSon
            // 
            this.dtEkuSon.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dtEkuSon.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEkuSon.Location = new System.Drawing.Point(110, 35);
            this.dtEkuSon.Size = new System.Drawing.Size(140, 20);
            this.dtEkuSon.Name = "dtEkuSon";
            // 
            // lblDigerZNo
            // 
            this.lblDigerZNo.AutoSize = true;
            this.lblDigerZNo.Location = new System.Drawing.Point(6, 10);
            this.lblDigerZNo.Text = "Z No";
            this.lblDigerZNo.Name = "lblDigerZNo";
            // 
            // nmrDigerZNo
            // 
            this.nmrDigerZNo.Location = new System.Drawing.Point(110, 8);
            this.nmrDigerZNo.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nmrDigerZNo.Size = new System.Drawing.Size(70, 20);
            this.nmrDigerZNo.Name = "nmrDigerZNo";
            // 
            // lblDigerBelge
            // 
            this.lblDigerBelge.AutoSize = true;
            this.lblDigerBelge.Location = new System.Drawing.Point(6, 37);
            this.lblDigerBelge.Text = "Belge No";
            this.lblDigerBelge.Name = "lblDigerBelge";
            // 
            // nmrDigerIlkBelge
            // 
            this.nmrDigerIlkBelge.Location = new System.Drawing.Point(110, 35);
            this.nmrDigerIlkBelge.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nmrDigerIlkBelge.Size = new System.Drawing.Size(70, 20);
            this.nmrDigerIlkBelge.Name = "nmrDigerIlkBelge";
            // 
            // nmrDigerSonBelge
            // 
            this.nmrDigerSonBelge.Location = new System.Drawing.Point(190, 35);
            this.nmrDigerSonBelge.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nmrDigerSonBelge.Size = new System.Drawing.Size(70, 20);
            this.nmrDigerSonBelge.Name = "nmrDigerSonBelge";
            // 
            // btnRaporYazdir
            // 
            this.btnRaporYazdir.Location = new System.Drawing.Point(8, 156);
            this.btnRaporYazdir.Size = new System.Drawing.Size(384, 36);
            this.btnRaporYazdir.Text = "Rapor Yazdır";
            this.btnRaporYazdir.Name = "btnRaporYazdir";
            this.btnRaporYazdir.Click += new System.EventHandler(this.btnRaporYazdir_Click);
            // 
            // grpOdemeIptal
            // 
            this.grpOdemeIptal.Controls.Add(this.btnOdemeIptal);
            this.grpOdemeIptal.Controls.Add(this.txtStanNo);
            this.grpOdemeIptal.Controls.Add(this.lblStanNo);
            this.grpOdemeIptal.Controls.Add(this.txtBatchNo);
            this.grpOdemeIptal.Controls.Add(this.lblBatchNo);
            this.grpOdemeIptal.Controls.Add(this.txtAcquierId);
            this.grpOdemeIptal.Controls.Add(this.lblAcquierId);
            this.grpOdemeIptal.Location = new System.Drawing.Point(378, 218);
            this.grpOdemeIptal.Size = new System.Drawing.Size(400, 80);
            this.grpOdemeIptal.Text = "Banka Ödeme İptali";
            this.grpOdemeIptal.Name = "grpOdemeIptal";
            // 
            // lblAcquierId
            // 
            this.lblAcquierId.AutoSize = true;
            this.lblAcquierId.Location = new System.Drawing.Point(8, 24);
            this.lblAcquierId.Text = "Banka";
            this.lblAcquierId.Name = "lblAcquierId";
            // 
            // txtAcquierId
            // 
            this.txtAcquierId.Location = new System.Drawing.Point(8, 44);
            this.txtAcquierId.Size = new System.Drawing.Size(80, 20);
            this.txtAcquierId.Name = "txtAcquierId";
            // 
            // lblBatchNo
            // 
            this.lblBatchNo.AutoSize = true;
            this.lblBatchNo.Location = new System.Drawing.Point(96, 24);
            this.lblBatchNo.Text = "Batch No";
            this.lblBatchNo.Name = "lblBatchNo";
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Location = new System.Drawing.Point(96, 44);
            this.txtBatchNo.Size = new System.Drawing.Size(80, 20);
            this.txtBatchNo.Name = "txtBatchNo";
            // 
            // lblStanNo
            // 
            this.lblStanNo.AutoSize = true;
            this.lblStanNo.Location = new System.Drawing.Point(184, 24);
            this.lblStanNo.Text = "Stan No";
            this.lblStanNo.Name = "lblStanNo";
            // 
            // txtStanNo
            // 
            this.txtStanNo.Location = new System.Drawing.Point(184, 44);
            this.txtStanNo.Size = new System.Drawing.Size(80, 20);
            this.txtStanNo.Name = "txtStanNo";
            // 
            // btnOdemeIptal
            // 
            this.btnOdemeIptal.Location = new System.Drawing.Point(272, 24);
            this.btnOdemeIptal.Size = new System.Drawing.Size(120, 44);
            this.btnOdemeIptal.Text = "Ödeme İptal";
            this.btnOdemeIptal.Name = "btnOdemeIptal";
            this.btnOdemeIptal.Click += new System.EventHandler(this.btnOdemeIptal_Click);
            // 
            // grpKrediler
            // 
            this.grpKrediler.Controls.Add(this.txtVeresiyeOdeme);
            this.grpKrediler.Controls.Add(this.lblVeresiyeOdeme);
            this.grpKrediler.Controls.Add(this.txtKrediOdeme);
            this.grpKrediler.Controls.Add(this.lblKrediOdeme);
            this.grpKrediler.Controls.Add(this.btnKrediTanimlaKaydet);
            this.grpKrediler.Controls.Add(this.btnKrediTanimlaListele);
            this.grpKrediler.Controls.Add(this.txtKrediAdi);
            this.grpKrediler.Controls.Add(this.lblKrediAdi);
            this.grpKrediler.Controls.Add(this.nmrKrediNo);
            this.grpKrediler.Controls.Add(this.lblKrediNo);
            this.grpKrediler.Controls.Add(this.lstKrediler);
            this.grpKrediler.Location = new System.Drawing.Point(12, 304);
            this.grpKrediler.Size = new System.Drawing.Size(360, 220);
            this.grpKrediler.Text = "Kredi Tanımları";
            this.grpKrediler.Name = "grpKrediler";
            // 
            // lstKrediler
            // 
            this.lstKrediler.Location = new System.Drawing.Point(8, 20);
            this.lstKrediler.Size = new System.Drawing.Size(200, 108);
            this.lstKrediler.Name = "lstKrediler";
            // 
            // lblKrediNo
            // 
            this.lblKrediNo.AutoSize = true;
            this.lblKrediNo.Location = new System.Drawing.Point(216, 20);
            this.lblKrediNo.Text = "Sıra";
            this.lblKrediNo.Name = "lblKrediNo";
            // 
            // nmrKrediNo
            // 
            this.nmrKrediNo.Location = new System.Drawing.Point(216, 38);
            this.nmrKrediNo.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
            this.nmrKrediNo.Size = new System.Drawing.Size(60, 20);
            this.nmrKrediNo.Name = "nmrKrediNo";
            // 
            // lblKrediAdi
            // 
            this.lblKrediAdi.AutoSize = true;
            this.lblKrediAdi.Location = new System.Drawing.Point(216, 64);
            this.lblKrediAdi.Text = "Adı";
            this.lblKrediAdi.Name = "lblKrediAdi";
            // 
            // txtKrediAdi
            // 
            this.txtKrediAdi.Location = new System.Drawing.Point(216, 82);
            this.txtKrediAdi.MaxLength = 15;
            this.txtKrediAdi.Size = new System.Drawing.Size(136, 20);
            this.txtKrediAdi.Name = "txtKrediAdi";
            // 
            // btnKrediTanimlaListele
            // 
            this.btnKrediTanimlaListele.Location = new System.Drawing.Point(8, 134);
            this.btnKrediTanimlaListele.Size = new System.Drawing.Size(170, 28);
            this.btnKrediTanimlaListele.Text = "Listele";
            this.btnKrediTanimlaListele.Name = "btnKrediTanimlaListele";
            this.btnKrediTanimlaListele.Click += new System.EventHandler(this.btnKrediTanimlaListele_Click);
            // 
            // btnKrediTanimlaKaydet
            // 
            this.btnKrediTanimlaKaydet.Location = new System.Drawing.Point(182, 134);
            this.btnKrediTanimlaKaydet.Size = new System.Drawing.Size(170, 28);
            this.btnKrediTanimlaKaydet.Text = "Kaydet";
            this.btnKrediTanimlaKaydet.Name = "btnKrediTanimlaKaydet";
            this.btnKrediTanimlaKaydet.Click += new System.EventHandler(this.btnKrediTanimlaKaydet_Click);
            // 
            // lblKrediOdeme
            // 
            this.lblKrediOdeme.AutoSize = true;
            this.lblKrediOdeme.Location = new System.Drawing.Point(8, 172);
            this.lblKrediOdeme.Text = "Kredi Kartı";
            this.lblKrediOdeme.Name = "lblKrediOdeme";
            // 
            // txtKrediOdeme
            // 
            this.txtKrediOdeme.Location = new System.Drawing.Point(8, 190);
            this.txtKrediOdeme.Size = new System.Drawing.Size(170, 20);
            this.txtKrediOdeme.Name = "txtKrediOdeme";
            this.txtKrediOdeme.SelectedIndexChanged += new System.EventHandler(this.txtKrediOdeme_SelectedIndexChanged);
            this.txtKrediOdeme.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.txtKrediOdeme_QueryPopUp);
            // 
            // lblVeresiyeOdeme
            // 
            this.lblVeresiyeOdeme.AutoSize = true;
            this.lblVeresiyeOdeme.Location = new System.Drawing.Point(182, 172);
            this.lblVeresiyeOdeme.Text = "Veresiye";
            this.lblVeresiyeOdeme.Name = "lblVeresiyeOdeme";
            // 
            // txtVeresiyeOdeme
            // 
            this.txtVeresiyeOdeme.Location = new System.Drawing.Point(182, 190);
            this.txtVeresiyeOdeme.Size = new System.Drawing.Size(170, 20);
            this.txtVeresiyeOdeme.Name = "txtVeresiyeOdeme";
            this.txtVeresiyeOdeme.SelectedIndexChanged += new System.EventHandler(this.txtVeresiyeOdeme_SelectedIndexChanged);
            this.txtVeresiyeOdeme.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.txtVeresiyeOdeme_QueryPopUp);
            // 
            // lstLog
            // 
            this.lstLog.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lstLog.Location = new System.Drawing.Point(378, 304);
            this.lstLog.Size = new System.Drawing.Size(400, 220);
            this.lstLog.Name = "lstLog";
            // 
            // FrmHugin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 536);
            this.Controls.Add(this.lstLog);
            this.Controls.Add(this.grpKrediler);
            this.Controls.Add(this.grpOdemeIptal);
            this.Controls.Add(this.grpRaporlar);
            this.Controls.Add(this.grpKasiyer);
            this.Controls.Add(this.grpBaglanti);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmHugin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hugin Yazarkasa Entegrasyonu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmHugin_FormClosing);
            this.Load += new System.EventHandler(this.FrmHugin_Load);
            this.Resize += new System.EventHandler(this.FrmHugin_Resize);
            this.grpKrediler.ResumeLayout(false);
            this.grpKrediler.PerformLayout();
            this.grpOdemeIptal.ResumeLayout(false);
            this.grpOdemeIptal.PerformLayout();
            this.tabOtherDoc.ResumeLayout(false);
            this.tabOtherDoc.PerformLayout();
            this.tabEJPeriyot.ResumeLayout(false);
            this.tabEJPeriyot.PerformLayout();
            this.tabEJSingle.ResumeLayout(false);
            this.tabEJSingle.PerformLayout();
            this.tabFMReports.ResumeLayout(false);
            this.tabFMReports.PerformLayout();
            this.tabZReports.ResumeLayout(false);
            this.tabZReports.PerformLayout();
            this.tabXReports.ResumeLayout(false);
            this.tabXReports.PerformLayout();
            this.tbcReports.ResumeLayout(false);
            this.tbcReports.PerformLayout();
            this.grpRaporlar.ResumeLayout(false);
            this.grpRaporlar.PerformLayout();
            this.grpKasiyer.ResumeLayout(false);
            this.grpKasiyer.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabControl1.PerformLayout();
            this.grpBaglanti.ResumeLayout(false);
            this.grpBaglanti.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.GroupBox grpBaglanti;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.Label lblPortAdi;
        private System.Windows.Forms.ComboBox cmbPortAdi;
        private System.Windows.Forms.Label lblBaudRate;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.Label lblIP;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.NumericUpDown nmrPort;
        private System.Windows.Forms.Label lblBaglantiTipi;
        private DevExpress.XtraEditors.ComboBoxEdit txtBaglantiTipi;
        private DevExpress.XtraEditors.CheckEdit txtOtomatikBaglantiKur;
        private DevExpress.XtraEditors.SimpleButton btnEslesmeBaslat;
        private System.Windows.Forms.GroupBox grpKasiyer;
        private System.Windows.Forms.Label lblCashierNo;
        private System.Windows.Forms.NumericUpDown nmrCashierNo;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private DevExpress.XtraEditors.SimpleButton btnKasiyerGiris;
        private System.Windows.Forms.GroupBox grpRaporlar;
        private System.Windows.Forms.TabControl tbcReports;
        private System.Windows.Forms.TabPage tabXReports;
        private System.Windows.Forms.TabPage tabZReports;
        private System.Windows.Forms.TabPage tabFMReports;
        private System.Windows.Forms.TabPage tabEJSingle;
        private System.Windows.Forms.TabPage tabEJPeriyot;
        private System.Windows.Forms.TabPage tabOtherDoc;
        private System.Windows.Forms.RadioButton rbMaliZ;
        private System.Windows.Forms.NumericUpDown nmrMaliIlkZ;
        private System.Windows.Forms.NumericUpDown nmrMaliSonZ;
        private System.Windows.Forms.RadioButton rbMaliTarih;
        private System.Windows.Forms.DateTimePicker dtMaliIlk;
        private System.Windows.Forms.DateTimePicker dtMaliSon;
        private System.Windows.Forms.CheckBox chkMaliDetay;
        private System.Windows.Forms.Label lblEkuZNo;
        private System.Windows.Forms.NumericUpDown nmrEkuZNo;
        private System.Windows.Forms.Label lblEkuFisNo;
        private System.Windows.Forms.NumericUpDown nmrEkuFisNo;
        private System.Windows.Forms.Label lblEkuIlk;
        private System.Windows.Forms.DateTimePicker dtEkuIlk;
        private System.Windows.Forms.Label lblEkuSon;
        private System.Windows.Forms.DateTimePicker dtEkuSon;
        private System.Windows.Forms.Label lblDigerZNo;
        private System.Windows.Forms.NumericUpDown nmrDigerZNo;
        private System.Windows.Forms.Label lblDigerBelge;
        private System.Windows.Forms.NumericUpDown nmrDigerIlkBelge;
        private System.Windows.Forms.NumericUpDown nmrDigerSonBelge;
        private DevExpress.XtraEditors.SimpleButton btnRaporYazdir;
        private System.Windows.Forms.GroupBox grpOdemeIptal;
        private System.Windows.Forms.Label lblAcquierId;
        private System.Windows.Forms.TextBox txtAcquierId;
        private System.Windows.Forms.Label lblBatchNo;
        private System.Windows.Forms.TextBox txtBatchNo;
        private System.Windows.Forms.Label lblStanNo;
        private System.Windows.Forms.TextBox txtStanNo;
        private DevExpress.XtraEditors.SimpleButton btnOdemeIptal;
        private System.Windows.Forms.GroupBox grpKrediler;
        private System.Windows.Forms.ListBox lstKrediler;
        private System.Windows.Forms.Label lblKrediNo;
        private System.Windows.Forms.NumericUpDown nmrKrediNo;
        private System.Windows.Forms.Label lblKrediAdi;
        private System.Windows.Forms.TextBox txtKrediAdi;
        private DevExpress.XtraEditors.SimpleButton btnKrediTanimlaListele;
        private DevExpress.XtraEditors.SimpleButton btnKrediTanimlaKaydet;
        private System.Windows.Forms.Label lblKrediOdeme;
        private DevExpress.XtraEditors.ComboBoxEdit txtKrediOdeme;
        private System.Windows.Forms.Label lblVeresiyeOdeme;
        private DevExpress.XtraEditors.ComboBoxEdit txtVeresiyeOdeme;
        private System.Windows.Forms.ListBox lstLog;
    }
}
