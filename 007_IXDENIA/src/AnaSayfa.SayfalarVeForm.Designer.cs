namespace IXDENIA
{
    partial class AnaSayfa
    {
        /// <summary>
        /// Runs last: it ends component initialization and resumes the form's layout.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnaSayfa));
            resources.ApplyResources(this.ribbonPageGroup48, "ribbonPageGroup48");
            // 
            // Fatura
            // 
            this.Fatura.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Fatura.Appearance.Font")));
            this.Fatura.Appearance.Options.UseFont = true;
            this.Fatura.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup18,
            this.ribbonPageGroup20,
            this.ribbonPageGroup21,
            this.ribbonPageGroup54});
            this.Fatura.KeyTip = "FA";
            this.Fatura.Name = "Fatura";
            resources.ApplyResources(this.Fatura, "Fatura");
            this.Fatura.Visible = false;
            // 
            // ribbonPageGroup18
            // 
            this.ribbonPageGroup18.ItemLinks.Add(this.btnSatisFaturasi, "S");
            this.ribbonPageGroup18.ItemLinks.Add(this.btnAlisFaturasi, "A");
            this.ribbonPageGroup18.ItemLinks.Add(this.btnFaturaListesi, "FT");
            this.ribbonPageGroup18.KeyTip = "FA";
            this.ribbonPageGroup18.Name = "ribbonPageGroup18";
            resources.ApplyResources(this.ribbonPageGroup18, "ribbonPageGroup18");
            // 
            // ribbonPageGroup20
            // 
            this.ribbonPageGroup20.ItemLinks.Add(this.btnMasrafFisi, "MS");
            this.ribbonPageGroup20.ItemLinks.Add(this.btnMasrafFisListesi, "MR");
            this.ribbonPageGroup20.KeyTip = "MA";
            this.ribbonPageGroup20.Name = "ribbonPageGroup20";
            resources.ApplyResources(this.ribbonPageGroup20, "ribbonPageGroup20");
            // 
            // ribbonPageGroup21
            // 
            this.ribbonPageGroup21.ItemLinks.Add(this.btnFaturaRapor, "R");
            this.ribbonPageGroup21.KeyTip = "0";
            this.ribbonPageGroup21.Name = "ribbonPageGroup21";
            // 
            // ribbonPageGroup54
            // 
            this.ribbonPageGroup54.ItemLinks.Add(this.btnSubedenVeriAktar);
            this.ribbonPageGroup54.Name = "ribbonPageGroup54";
            resources.ApplyResources(this.ribbonPageGroup54, "ribbonPageGroup54");
            this.ribbonPageGroup54.Visible = false;
            // 
            // Servis
            // 
            this.Servis.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Servis.Appearance.Font")));
            this.Servis.Appearance.Options.UseFont = true;
            this.Servis.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup29,
            this.ribbonPageGroup30,
            this.ribbonPageGroup34,
            this.ribbonPageGroup35,
            this.ribbonPageGroup31});
            this.Servis.KeyTip = "SE";
            this.Servis.Name = "Servis";
            resources.ApplyResources(this.Servis, "Servis");
            this.Servis.Visible = false;
            // 
            // ribbonPageGroup29
            // 
            this.ribbonPageGroup29.ItemLinks.Add(this.btnServisKaydi1, "SR");
            this.ribbonPageGroup29.ItemLinks.Add(this.btnServisListesi, "SV");
            this.ribbonPageGroup29.KeyTip = "SE";
            this.ribbonPageGroup29.Name = "ribbonPageGroup29";
            resources.ApplyResources(this.ribbonPageGroup29, "ribbonPageGroup29");
            // 
            // ribbonPageGroup30
            // 
            this.ribbonPageGroup30.ItemLinks.Add(this.btnRandevuKaydi, "RN");
            this.ribbonPageGroup30.ItemLinks.Add(this.btnRandevuListesi, "RD");
            this.ribbonPageGroup30.KeyTip = "RA";
            this.ribbonPageGroup30.Name = "ribbonPageGroup30";
            resources.ApplyResources(this.ribbonPageGroup30, "ribbonPageGroup30");
            // 
            // ribbonPageGroup34
            // 
            this.ribbonPageGroup34.ItemLinks.Add(this.btnBakimSozlesmesi, "BK");
            this.ribbonPageGroup34.ItemLinks.Add(this.btnSozlesmeListesi, "SÖ");
            this.ribbonPageGroup34.KeyTip = "BA";
            this.ribbonPageGroup34.Name = "ribbonPageGroup34";
            resources.ApplyResources(this.ribbonPageGroup34, "ribbonPageGroup34");
            this.ribbonPageGroup34.Visible = false;
            // 
            // ribbonPageGroup35
            // 
            this.ribbonPageGroup35.ItemLinks.Add(this.btnServisFaturalastir, "Sİ");
            this.ribbonPageGroup35.ItemLinks.Add(this.btnServisIrsaliyelestir, "SS");
            this.ribbonPageGroup35.KeyTip = "F";
            this.ribbonPageGroup35.Name = "ribbonPageGroup35";
            resources.ApplyResources(this.ribbonPageGroup35, "ribbonPageGroup35");
            this.ribbonPageGroup35.Visible = false;
            // 
            // ribbonPageGroup31
            // 
            this.ribbonPageGroup31.ItemLinks.Add(this.btnServisRapor, "RP");
            this.ribbonPageGroup31.KeyTip = "0";
            this.ribbonPageGroup31.Name = "ribbonPageGroup31";
            this.ribbonPageGroup31.Visible = false;
            // 
            // Banka
            // 
            this.Banka.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Banka.Appearance.Font")));
            this.Banka.Appearance.Options.UseFont = true;
            this.Banka.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup26,
            this.ribbonPageGroup27,
            this.ribbonPageGroup25});
            this.Banka.KeyTip = "B";
            this.Banka.Name = "Banka";
            resources.ApplyResources(this.Banka, "Banka");
            this.Banka.Visible = false;
            // 
            // ribbonPageGroup26
            // 
            this.ribbonPageGroup26.ItemLinks.Add(this.btnBankaTanimlama, "BA");
            this.ribbonPageGroup26.ItemLinks.Add(this.btnBankaListesi, "BN");
            this.ribbonPageGroup26.KeyTip = "KA";
            this.ribbonPageGroup26.Name = "ribbonPageGroup26";
            resources.ApplyResources(this.ribbonPageGroup26, "ribbonPageGroup26");
            // 
            // ribbonPageGroup27
            // 
            this.ribbonPageGroup27.ItemLinks.Add(this.btnBankaHareketi, "BK");
            this.ribbonPageGroup27.ItemLinks.Add(this.btnBankaHavaleEftIslemleri, "H");
            this.ribbonPageGroup27.ItemLinks.Add(this.btnKrediIslemleri, "KR");
            this.ribbonPageGroup27.ItemLinks.Add(this.btnKrediListesi, "KE");
            this.ribbonPageGroup27.ItemLinks.Add(this.btnKrediRaporu);
            this.ribbonPageGroup27.ItemLinks.Add(this.btnKrediKartiTaksidi, "KD");
            this.ribbonPageGroup27.ItemLinks.Add(this.barButtonItem55, "Kİ");
            this.ribbonPageGroup27.ItemLinks.Add(this.btnBankaHareketRaporu, "BH");
            this.ribbonPageGroup27.KeyTip = "İ";
            this.ribbonPageGroup27.Name = "ribbonPageGroup27";
            resources.ApplyResources(this.ribbonPageGroup27, "ribbonPageGroup27");
            // 
            // ribbonPageGroup25
            // 
            this.ribbonPageGroup25.ItemLinks.Add(this.btnBankaProvizyonRaporu, "BP");
            this.ribbonPageGroup25.KeyTip = "R";
            this.ribbonPageGroup25.Name = "ribbonPageGroup25";
            resources.ApplyResources(this.ribbonPageGroup25, "ribbonPageGroup25");
            // 
            // Uretim
            // 
            this.Uretim.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Uretim.Appearance.Font")));
            this.Uretim.Appearance.Options.UseFont = true;
            this.Uretim.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup41,
            this.ribbonPageGroup42});
            this.Uretim.KeyTip = "Ü";
            this.Uretim.Name = "Uretim";
            resources.ApplyResources(this.Uretim, "Uretim");
            this.Uretim.Visible = false;
            // 
            // ribbonPageGroup41
            // 
            this.ribbonPageGroup41.ItemLinks.Add(this.btnReceteKaydi, "RE");
            this.ribbonPageGroup41.ItemLinks.Add(this.btnSerbestUretimSonuKaydi, "S");
            this.ribbonPageGroup41.ItemLinks.Add(this.btnTopluUretim, "T");
            this.ribbonPageGroup41.KeyTip = "Ü";
            this.ribbonPageGroup41.Name = "ribbonPageGroup41";
            resources.ApplyResources(this.ribbonPageGroup41, "ribbonPageGroup41");
            // 
            // ribbonPageGroup42
            // 
            this.ribbonPageGroup42.ItemLinks.Add(this.barSubItem3, "RA");
            this.ribbonPageGroup42.KeyTip = "0";
            this.ribbonPageGroup42.Name = "ribbonPageGroup42";
            // 
            // HizliSatis
            // 
            this.HizliSatis.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("HizliSatis.Appearance.Font")));
            this.HizliSatis.Appearance.Options.UseFont = true;
            this.HizliSatis.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup38});
            this.HizliSatis.KeyTip = "H";
            this.HizliSatis.Name = "HizliSatis";
            resources.ApplyResources(this.HizliSatis, "HizliSatis");
            this.HizliSatis.Visible = false;
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnHizliSatis, "HZ");
            this.ribbonPageGroup2.KeyTip = "HI";
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            resources.ApplyResources(this.ribbonPageGroup2, "ribbonPageGroup2");
            // 
            // ribbonPageGroup38
            // 
            this.ribbonPageGroup38.ItemLinks.Add(this.HizliSatisRapor, "R");
            this.ribbonPageGroup38.KeyTip = "0";
            this.ribbonPageGroup38.Name = "ribbonPageGroup38";
            // 
            // Restaurant
            // 
            this.Restaurant.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Restaurant.Appearance.Font")));
            this.Restaurant.Appearance.Options.UseFont = true;
            this.Restaurant.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup44,
            this.ribbonPageGroup45});
            this.Restaurant.KeyTip = "RE";
            this.Restaurant.Name = "Restaurant";
            resources.ApplyResources(this.Restaurant, "Restaurant");
            this.Restaurant.Visible = false;
            // 
            // ribbonPageGroup44
            // 
            this.ribbonPageGroup44.ItemLinks.Add(this.btnRestaurant, "RS");
            this.ribbonPageGroup44.ItemLinks.Add(this.btnYemekSepeti, "Y");
            this.ribbonPageGroup44.ItemLinks.Add(this.btnGetirYemek);
            this.ribbonPageGroup44.ItemLinks.Add(this.btnTrendyolYemek);
            this.ribbonPageGroup44.ItemLinks.Add(this.btnOnlineSiparis);
            this.ribbonPageGroup44.KeyTip = "RE";
            this.ribbonPageGroup44.Name = "ribbonPageGroup44";
            resources.ApplyResources(this.ribbonPageGroup44, "ribbonPageGroup44");
            // 
            // ribbonPageGroup45
            // 
            this.ribbonPageGroup45.ItemLinks.Add(this.barSubItem5, "RP");
            this.ribbonPageGroup45.KeyTip = "RA";
            this.ribbonPageGroup45.Name = "ribbonPageGroup45";
            resources.ApplyResources(this.ribbonPageGroup45, "ribbonPageGroup45");
            // 
            // Doviz
            // 
            this.Doviz.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Doviz.Appearance.Font")));
            this.Doviz.Appearance.Options.UseFont = true;
            this.Doviz.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup24});
            this.Doviz.KeyTip = "DÖ";
            this.Doviz.Name = "Doviz";
            resources.ApplyResources(this.Doviz, "Doviz");
            this.Doviz.Visible = false;
            // 
            // ribbonPageGroup24
            // 
            this.ribbonPageGroup24.ItemLinks.Add(this.barButtonItem38, "DV");
            this.ribbonPageGroup24.ItemLinks.Add(this.barButtonItem39, "Dİ");
            this.ribbonPageGroup24.KeyTip = "DÖ";
            this.ribbonPageGroup24.Name = "ribbonPageGroup24";
            resources.ApplyResources(this.ribbonPageGroup24, "ribbonPageGroup24");
            // 
            // YkTerazi
            // 
            this.YkTerazi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("YkTerazi.Appearance.Font")));
            this.YkTerazi.Appearance.Options.UseFont = true;
            this.YkTerazi.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup46});
            this.YkTerazi.KeyTip = "Ö";
            this.YkTerazi.Name = "YkTerazi";
            resources.ApplyResources(this.YkTerazi, "YkTerazi");
            // 
            // ribbonPageGroup46
            // 
            this.ribbonPageGroup46.ItemLinks.Add(this.barButtonItem67, "YZ");
            this.ribbonPageGroup46.KeyTip = "YA";
            this.ribbonPageGroup46.Name = "ribbonPageGroup46";
            this.ribbonPageGroup46.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroup46, "ribbonPageGroup46");
            // 
            // EDonusum
            // 
            this.EDonusum.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("EDonusum.Appearance.Font")));
            this.EDonusum.Appearance.Options.UseFont = true;
            this.EDonusum.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup40});
            this.EDonusum.Name = "EDonusum";
            resources.ApplyResources(this.EDonusum, "EDonusum");
            this.EDonusum.Visible = false;
            // 
            // ribbonPageGroup40
            // 
            this.ribbonPageGroup40.ItemLinks.Add(this.btnEdm);
            this.ribbonPageGroup40.ItemLinks.Add(this.btnEdmInteraktif);
            this.ribbonPageGroup40.Name = "ribbonPageGroup40";
            resources.ApplyResources(this.ribbonPageGroup40, "ribbonPageGroup40");
            // 
            // Ayarlar
            // 
            this.Ayarlar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Ayarlar.Appearance.Font")));
            this.Ayarlar.Appearance.Options.UseFont = true;
            this.Ayarlar.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup32,
            this.ribbonPageGroup23,
            this.ribbonPageGroup36,
            this.ribbonPageGroup33,
            this.ribbonPageGroup47,
            this.ribbonPageGroup9});
            this.Ayarlar.KeyTip = "AY";
            this.Ayarlar.Name = "Ayarlar";
            resources.ApplyResources(this.Ayarlar, "Ayarlar");
            // 
            // ribbonPageGroup32
            // 
            this.ribbonPageGroup32.ItemLinks.Add(this.rgbiSkins, "R");
            this.ribbonPageGroup32.KeyTip = "GÖ";
            this.ribbonPageGroup32.Name = "ribbonPageGroup32";
            resources.ApplyResources(this.ribbonPageGroup32, "ribbonPageGroup32");
            // 
            // ribbonPageGroup23
            // 
            this.ribbonPageGroup23.ItemLinks.Add(this.btnOzelAlan, "ÖZ");
            this.ribbonPageGroup23.ItemLinks.Add(this.btnKullaniciAyarlari, "K");
            this.ribbonPageGroup23.ItemLinks.Add(this.btnGenelAyarlar, "GE");
            this.ribbonPageGroup23.ItemLinks.Add(this.btnOzelAyarlar, "ÖE");
            this.ribbonPageGroup23.KeyTip = "0";
            this.ribbonPageGroup23.Name = "ribbonPageGroup23";
            // 
            // ribbonPageGroup36
            // 
            this.ribbonPageGroup36.ItemLinks.Add(this.btnAktarimlar, "A");
            this.ribbonPageGroup36.KeyTip = "1";
            this.ribbonPageGroup36.Name = "ribbonPageGroup36";
            // 
            // ribbonPageGroup33
            // 
            this.ribbonPageGroup33.ItemLinks.Add(this.btnOturumuKapat, "O");
            this.ribbonPageGroup33.ItemLinks.Add(this.barButtonItem23, "P");
            this.ribbonPageGroup33.ItemLinks.Add(this.btnUzaktanYardim, "U");
            this.ribbonPageGroup33.KeyTip = "2";
            this.ribbonPageGroup33.Name = "ribbonPageGroup33";
            // 
            // ribbonPageGroup47
            // 
            this.ribbonPageGroup47.ItemLinks.Add(this.barSubItem10, "SS");
            this.ribbonPageGroup47.KeyTip = "SM";
            this.ribbonPageGroup47.Name = "ribbonPageGroup47";
            resources.ApplyResources(this.ribbonPageGroup47, "ribbonPageGroup47");
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.btnFaturaAktarim);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnYedeklemeAyarlari);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            resources.ApplyResources(this.ribbonPageGroup9, "ribbonPageGroup9");
            // 
            // repositoryItemTimeEdit1
            // 
            resources.ApplyResources(this.repositoryItemTimeEdit1, "repositoryItemTimeEdit1");
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemTimeEdit1.Buttons"))))});
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // repositoryItemFontEdit1
            // 
            resources.ApplyResources(this.repositoryItemFontEdit1, "repositoryItemFontEdit1");
            this.repositoryItemFontEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemFontEdit1.Buttons"))))});
            this.repositoryItemFontEdit1.Name = "repositoryItemFontEdit1";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.lbKullanici);
            this.ribbonStatusBar.ItemLinks.Add(this.lbSube);
            this.ribbonStatusBar.ItemLinks.Add(this.btnSirketDegisikligi);
            this.ribbonStatusBar.ItemLinks.Add(this.barButtonItem70);
            this.ribbonStatusBar.ItemLinks.Add(this.btnCalc);
            resources.ApplyResources(this.ribbonStatusBar, "ribbonStatusBar");
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.anaMenu;
            // 
            // timerKullaniciKontrol
            // 
            this.timerKullaniciKontrol.Interval = 600000;
            this.timerKullaniciKontrol.Tick += new System.EventHandler(this.timerKullaniciKontrol_Tick);
            // 
            // timerDovizKontrol
            // 
            this.timerDovizKontrol.Enabled = true;
            this.timerDovizKontrol.Interval = 25000;
            this.timerDovizKontrol.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Name = "ribbonPage1";
            resources.ApplyResources(this.ribbonPage1, "ribbonPage1");
            // 
            // schedulerStorage1
            // 
            this.schedulerStorage1.EnableReminders = false;
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Office 2013 Light Gray";
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageAndTabControlHeader;
            this.xtraTabbedMdiManager1.FloatOnDrag = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabbedMdiManager1.FloatPageDragMode = DevExpress.XtraTabbedMdi.FloatPageDragMode.Preview;
            this.xtraTabbedMdiManager1.MdiParent = this;
            this.xtraTabbedMdiManager1.PreviewPageZoomRatio = 0.25F;
            this.xtraTabbedMdiManager1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.xtraTabbedMdiManager1_MouseDown);
            // 
            // AnaSayfa
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.anaMenu);
            this.HelpButton = true;
            this.IsMdiContainer = true;
            this.Name = "AnaSayfa";
            this.Ribbon = this.anaMenu;
            this.StatusBar = this.ribbonStatusBar;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AnaSayfa_FormClosing);
            this.Load += new System.EventHandler(this.AnaForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.anaMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
