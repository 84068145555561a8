namespace IXDENIA
{
    partial class AnaSayfa
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnaSayfa));
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            this.btnStokSayim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokSayim_ItemClick);
            resources.ApplyResources(this.btnStokRapor, "btnStokRapor");
            this.btnStokRapor.Id = 27;
            this.btnStokRapor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStokRapor.ImageOptions.Image")));
            this.btnStokRapor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnStokRapor.ImageOptions.LargeImage")));
            this.btnStokRapor.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnStokRapor.ItemAppearance.Normal.Font")));
            this.btnStokRapor.ItemAppearance.Normal.Options.UseFont = true;
            this.btnStokRapor.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem40),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAylikHaftalikStokRaporu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnStokFiyatDegisenler),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnStokKarZararRaporu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem74)});
            this.btnStokRapor.Name = "btnStokRapor";
            // 
            // barButtonItem12
            // 
            resources.ApplyResources(this.barButtonItem12, "barButtonItem12");
            this.barButtonItem12.Id = 149;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick);
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 138;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick_1);
            // 
            // barButtonItem40
            // 
            resources.ApplyResources(this.barButtonItem40, "barButtonItem40");
            this.barButtonItem40.Id = 187;
            this.barButtonItem40.Name = "barButtonItem40";
            this.barButtonItem40.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem40_ItemClick_1);
            // 
            // btnAylikHaftalikStokRaporu
            // 
            resources.ApplyResources(this.btnAylikHaftalikStokRaporu, "btnAylikHaftalikStokRaporu");
            this.btnAylikHaftalikStokRaporu.Id = 39;
            this.btnAylikHaftalikStokRaporu.Name = "btnAylikHaftalikStokRaporu";
            this.btnAylikHaftalikStokRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAylikHaftalikStokRaporu_ItemClick);
            // 
            // btnStokFiyatDegisenler
            // 
            resources.ApplyResources(this.btnStokFiyatDegisenler, "btnStokFiyatDegisenler");
            this.btnStokFiyatDegisenler.Id = 64;
            this.btnStokFiyatDegisenler.Name = "btnStokFiyatDegisenler";
            this.btnStokFiyatDegisenler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokFiyatDegisenler_ItemClick);
            // 
            // btnStokKarZararRaporu
            // 
            resources.ApplyResources(this.btnStokKarZararRaporu, "btnStokKarZararRaporu");
            this.btnStokKarZararRaporu.Id = 65;
            this.btnStokKarZararRaporu.Name = "btnStokKarZararRaporu";
            this.btnStokKarZararRaporu.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            this.btnStokKarZararRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokKarZararRaporu_ItemClick);
            // 
            // barButtonItem74
            // 
            resources.ApplyResources(this.barButtonItem74, "barButtonItem74");
            this.barButtonItem74.Id = 35;
            this.barButtonItem74.Name = "barButtonItem74";
            this.barButtonItem74.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem74_ItemClick);
            // 
            // barButtonItem21
            // 
            resources.ApplyResources(this.barButtonItem21, "barButtonItem21");
            this.barButtonItem21.Id = 28;
            this.barButtonItem21.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.ambargirisi_48x481;
            this.barButtonItem21.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barButtonItem21.ItemAppearance.Normal.Font")));
            this.barButtonItem21.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem21.Name = "barButtonItem21";
            this.barButtonItem21.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem21_ItemClick);
            // 
            // barButtonItem22
            // 
            resources.ApplyResources(this.barButtonItem22, "barButtonItem22");
            this.barButtonItem22.Id = 29;
            this.barButtonItem22.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem22.ImageOptions.Image")));
            this.barButtonItem22.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem22.ImageOptions.LargeImage")));
            this.barButtonItem22.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barButtonItem22.ItemAppearance.Normal.Font")));
            this.barButtonItem22.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem22.Name = "barButtonItem22";
            this.barButtonItem22.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem22_ItemClick);
            // 
            // btnKasaTanimlama
            // 
            resources.ApplyResources(this.btnKasaTanimlama, "btnKasaTanimlama");
            this.btnKasaTanimlama.Id = 31;
            this.btnKasaTanimlama.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.kasatanimlama_48x48;
            this.btnKasaTanimlama.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnKasaTanimlama.ItemAppearance.Normal.Font")));
            this.btnKasaTanimlama.ItemAppearance.Normal.Options.UseFont = true;
            this.btnKasaTanimlama.Name = "btnKasaTanimlama";
            this.btnKasaTanimlama.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem24_ItemClick);
            // 
            // btnKasaHareketi
            // 
            resources.ApplyResources(this.btnKasaHareketi, "btnKasaHareketi");
            this.btnKasaHareketi.Id = 32;
            this.btnKasaHareketi.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.kasahareketleri_48x48;
            this.btnKasaHareketi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnKasaHareketi.ItemAppearance.Normal.Font")));
            this.btnKasaHareketi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnKasaHareketi.Name = "btnKasaHareketi";
            this.btnKasaHareketi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem25_ItemClick);
            // 
            // btnKasaTransferi
            // 
            resources.ApplyResources(this.btnKasaTransferi, "btnKasaTransferi");
            this.btnKasaTransferi.Id = 33;
            this.btnKasaTransferi.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.kasatransferi_48x48;
            this.btnKasaTransferi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnKasaTransferi.ItemAppearance.Normal.Font")));
            this.btnKasaTransferi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnKasaTransferi.Name = "btnKasaTransferi";
            this.btnKasaTransferi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem26_ItemClick);
            // 
            // btnKasaRapor
            // 
            resources.ApplyResources(this.btnKasaRapor, "btnKasaRapor");
            this.btnKasaRapor.Id = 35;
            this.btnKasaRapor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKasaRapor.ImageOptions.Image")));
            this.btnKasaRapor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnKasaRapor.ImageOptions.LargeImage")));
            this.btnKasaRapor.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnKasaRapor.ItemAppearance.Normal.Font")));
            this.btnKasaRapor.ItemAppearance.Normal.Options.UseFont = true;
            this.btnKasaRapor.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7)});
            this.btnKasaRapor.Name = "btnKasaRapor";
            // 
            // barButtonItem7
            // 
            resources.ApplyResources(this.barButtonItem7, "barButtonItem7");
            this.barButtonItem7.Id = 142;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick_2);
            // 
            // barSubItem4
            // 
            resources.ApplyResources(this.barSubItem4, "barSubItem4");
            this.barSubItem4.Id = 36;
            this.barSubItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem4.ImageOptions.Image")));
            this.barSubItem4.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem4.ImageOptions.LargeImage")));
            this.barSubItem4.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barSubItem4.ItemAppearance.Normal.Font")));
            this.barSubItem4.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem57),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHareketliDepoRaporu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDepoBakiyeRaporu2)});
            this.barSubItem4.Name = "barSubItem4";
            // 
            // barButtonItem57
            // 
            resources.ApplyResources(this.barButtonItem57, "barButtonItem57");
            this.barButtonItem57.Id = 225;
            this.barButtonItem57.Name = "barButtonItem57";
            this.barButtonItem57.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem57_ItemClick);
            // 
            // btnHareketliDepoRaporu
            // 
            resources.ApplyResources(this.btnHareketliDepoRaporu, "btnHareketliDepoRaporu");
            this.btnHareketliDepoRaporu.Id = 28;
            this.btnHareketliDepoRaporu.Name = "btnHareketliDepoRaporu";
            this.btnHareketliDepoRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHareketliDepoRaporu_ItemClick);
            // 
            // btnDepoBakiyeRaporu2
            // 
            resources.ApplyResources(this.btnDepoBakiyeRaporu2, "btnDepoBakiyeRaporu2");
            this.btnDepoBakiyeRaporu2.Id = 20;
            this.btnDepoBakiyeRaporu2.Name = "btnDepoBakiyeRaporu2";
            this.btnDepoBakiyeRaporu2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDepoBakiyeRaporu2_ItemClick);
            // 
            // btnCekSenet
            // 
            resources.ApplyResources(this.btnCekSenet, "btnCekSenet");
            this.btnCekSenet.Id = 37;
            this.btnCekSenet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCekSenet.ImageOptions.Image")));
            this.btnCekSenet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCekSenet.ImageOptions.LargeImage")));
            this.btnCekSenet.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnCekSenet.ItemAppearance.Normal.Font")));
            this.btnCekSenet.ItemAppearance.Normal.Options.UseFont = true;
            this.btnCekSenet.Name = "btnCekSenet";
            this.btnCekSenet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem23_ItemClick);
            // 
            // btnCekSenetListesi
            // 
            resources.ApplyResources(this.btnCekSenetListesi, "btnCekSenetListesi");
            this.btnCekSenetListesi.Id = 38;
            this.btnCekSenetListesi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCekSenetListesi.ImageOptions.Image")));
            this.btnCekSenetListesi.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCekSenetListesi.ImageOptions.LargeImage")));
            this.btnCekSenetListesi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnCekSenetListesi.ItemAppearance.Normal.Font")));
            this.btnCekSenetListesi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnCekSenetListesi.Name = "btnCekSenetListesi";
            this.btnCekSenetListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCekSenetListesi_ItemClick);
            // 
            // btnSatisFaturasi
            // 
            resources.ApplyResources(this.btnSatisFaturasi, "btnSatisFaturasi");
            this.btnSatisFaturasi.Id = 39;
            this.btnSatisFaturasi.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.satisfaturasi_48x48;
            this.btnSatisFaturasi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnSatisFaturasi.ItemAppearance.Normal.Font")));
            this.btnSatisFaturasi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnSatisFaturasi.Name = "btnSatisFaturasi";
            this.btnSatisFaturasi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem28_ItemClick);
            // 
            // btnAlisFaturasi
            // 
            resources.ApplyResources(this.btnAlisFaturasi, "btnAlisFaturasi");
            this.btnAlisFaturasi.Id = 40;
            this.btnAlisFaturasi.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.alisfaturasi_48x48;
            this.btnAlisFaturasi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnAlisFaturasi.ItemAppearance.Normal.Font")));
            this.btnAlisFaturasi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnAlisFaturasi.Name = "btnAlisFaturasi";
            this.btnAlisFaturasi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlisFaturasi_ItemClick);
            // 
            // btnFaturaListesi
            // 
            resources.ApplyResources(this.btnFaturaListesi, "btnFaturaListesi");
            this.btnFaturaListesi.Id = 41;
            this.btnFaturaListesi.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.faturalistesi_48x48;
            this.btnFaturaListesi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnFaturaListesi.ItemAppearance.Normal.Font")));
            this.btnFaturaListesi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnFaturaListesi.Name = "btnFaturaListesi";
            this.btnFaturaListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFaturaListesi_ItemClick);
            // 
            // btnSatisIssaliyesi
            // 
            this.btnSatisIssaliyesi.Id = 209;
            this.btnSatisIssaliyesi.Name = "btnSatisIssaliyesi";
            // 
            // btnAlisIrsaliyeleri
            // 
            this.btnAlisIrsaliyeleri.Id = 210;
            this.btnAlisIrsaliyeleri.Name = "btnAlisIrsaliyeleri";
            // 
            // btnIrsaliteListesi
            // 
            this.btnIrsaliteListesi.Id = 211;
            this.btnIrsaliteListesi.Name = "btnIrsaliteListesi";
            // 
            // btnMasrafFisi
            // 
            resources.ApplyResources(this.btnMasrafFisi, "btnMasrafFisi");
            this.btnMasrafFisi.Id = 45;
            this.btnMasrafFisi.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.masraffaturasi_48x48;
            this.btnMasrafFisi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnMasrafFisi.ItemAppearance.Normal.Font")));
            this.btnMasrafFisi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnMasrafFisi.Name = "btnMasrafFisi";
            this.btnMasrafFisi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMasrafFisi_ItemClick);
            // 
            // btnMasrafFisListesi
            // 
            resources.ApplyResources(this.btnMasrafFisListesi, "btnMasrafFisListesi");
            this.btnMasrafFisListesi.Id = 46;
            this.btnMasrafFisListesi.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.masraffaturalistesi_48x48;
            this.btnMasrafFisListesi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnMasrafFisListesi.ItemAppearance.Normal.Font")));
            this.btnMasrafFisListesi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnMasrafFisListesi.Name = "btnMasrafFisListesi";
            this.btnMasrafFisListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMasrafFisListesi_ItemClick);
            // 
            // btnFaturaRapor
            // 
            resources.ApplyResources(this.btnFaturaRapor, "btnFaturaRapor");
            this.btnFaturaRapor.Id = 47;
            this.btnFaturaRapor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFaturaRapor.ImageOptions.Image")));
            this.btnFaturaRapor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFaturaRapor.ImageOptions.LargeImage")));
            this.btnFaturaRapor.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnFaturaRapor.ItemAppearance.Normal.Font")));
            this.btnFaturaRapor.ItemAppearance.Normal.Options.UseFont = true;
            this.btnFaturaRapor.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem62),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem64),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFaturaKarlilikRaporu2),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFaturaBazliYaslandirma),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFaturaBazliYaslandirmaGunBazli)});
            this.btnFaturaRapor.Name = "btnFaturaRapor";
            // 
            // barButtonItem4
            // 
            resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
            this.barButtonItem4.Id = 141;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem62
            // 
            resources.ApplyResources(this.barButtonItem62, "barButtonItem62");
            this.barButtonItem62.Id = 231;
            this.barButtonItem62.Name = "barButtonItem62";
            this.barButtonItem62.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem62_ItemClick);
            // 
            // barButtonItem64
            // 
            resources.ApplyResources(this.barButtonItem64, "barButtonItem64");
            this.barButtonItem64.Id = 233;
            this.barButtonItem64.Name = "barButtonItem64";
            this.barButtonItem64.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem64_ItemClick);
            // 
            // btnFaturaKarlilikRaporu2
            // 
            resources.ApplyResources(this.btnFaturaKarlilikRaporu2, "btnFaturaKarlilikRaporu2");
            this.btnFaturaKarlilikRaporu2.Id = 21;
            this.btnFaturaKarlilikRaporu2.Name = "btnFaturaKarlilikRaporu2";
            this.btnFaturaKarlilikRaporu2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFaturaKarlilikRaporu2_ItemClick);
            // 
            // btnFaturaBazliYaslandirma
            // 
            resources.ApplyResources(this.btnFaturaBazliYaslandirma, "btnFaturaBazliYaslandirma");
            this.btnFaturaBazliYaslandirma.Id = 42;
            this.btnFaturaBazliYaslandirma.Name = "btnFaturaBazliYaslandirma";
            this.btnFaturaBazliYaslandirma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFaturaBazliYaslandirma_ItemClick);
            // 
            // btnFaturaBazliYaslandirmaGunBazli
            // 
            resources.ApplyResources(this.btnFaturaBazliYaslandirmaGunBazli, "btnFaturaBazliYaslandirmaGunBazli");
            this.btnFaturaBazliYaslandirmaGunBazli.Id = 43;
            this.btnFaturaBazliYaslandirmaGunBazli.Name = "btnFaturaBazliYaslandirmaGunBazli";
            this.btnFaturaBazliYaslandirmaGunBazli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFaturaBazliYaslandirmaGunBazli_ItemClick);
            // 
            // barButtonItem36
            // 
            resources.ApplyResources(this.barButtonItem36, "barButtonItem36");
            this.barButtonItem36.Id = 48;
            this.barButtonItem36.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.bilgi;
            this.barButtonItem36.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barButtonItem36.ItemAppearance.Normal.Font")));
            this.barButtonItem36.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem36.Name = "barButtonItem36";
            // 
            // btnGenelAyarlar
            // 
            resources.ApplyResources(this.btnGenelAyarlar, "btnGenelAyarlar");
            this.btnGenelAyarlar.Id = 49;
            this.btnGenelAyarlar.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.Control;
            this.btnGenelAyarlar.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnGenelAyarlar.ItemAppearance.Normal.Font")));
            this.btnGenelAyarlar.ItemAppearance.Normal.Options.UseFont = true;
            this.btnGenelAyarlar.Name = "btnGenelAyarlar";
            this.btnGenelAyarlar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
            // 
            // barButtonItem38
            // 
            resources.ApplyResources(this.barButtonItem38, "barButtonItem38");
            this.barButtonItem38.Id = 50;
            this.barButtonItem38.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.Döviz;
            this.barButtonItem38.Name = "barButtonItem38";
            this.barButtonItem38.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem38_ItemClick);
            // 
            // barButtonItem39
            // 
            resources.ApplyResources(this.barButtonItem39, "barButtonItem39");
            this.barButtonItem39.Id = 51;
            this.barButtonItem39.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.menu_dovizkur;
            this.barButtonItem39.Name = "barButtonItem39";
            this.barButtonItem39.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem39_ItemClick);
            // 
            // barSubItem6
            // 
            resources.ApplyResources(this.barSubItem6, "barSubItem6");
            this.barSubItem6.Id = 52;
            this.barSubItem6.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.rapor3;
            this.barSubItem6.Name = "barSubItem6";
            // 
            // btnBankaTanimlama
            // 
            resources.ApplyResources(this.btnBankaTanimlama, "btnBankaTanimlama");
            this.btnBankaTanimlama.Id = 53;
            this.btnBankaTanimlama.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.bankakaydi_48x48;
            this.btnBankaTanimlama.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnBankaTanimlama.ItemAppearance.Normal.Font")));
            this.btnBankaTanimlama.ItemAppearance.Normal.Options.UseFont = true;
            this.btnBankaTanimlama.Name = "btnBankaTanimlama";
            this.btnBankaTanimlama.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem40_ItemClick);
            // 
            // btnBankaHareketi
            // 
            resources.ApplyResources(this.btnBankaHareketi, "btnBankaHareketi");
            this.btnBankaHareketi.Id = 55;
            this.btnBankaHareketi.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.bankahareketi_48x48;
            this.btnBankaHareketi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnBankaHareketi.ItemAppearance.Normal.Font")));
            this.btnBankaHareketi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnBankaHareketi.Name = "btnBankaHareketi";
            this.btnBankaHareketi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem42_ItemClick);
            // 
            // btnBankaHavaleEftIslemleri
            // 
            resources.ApplyResources(this.btnBankaHavaleEftIslemleri, "btnBankaHavaleEftIslemleri");
            this.btnBankaHavaleEftIslemleri.Id = 56;
            this.btnBankaHavaleEftIslemleri.ImageOptions.DisabledLargeImage = global::IXDENIA.Properties.Resources.bankaeft;
            this.btnBankaHavaleEftIslemleri.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.bankahavale_48x48;
            this.btnBankaHavaleEftIslemleri.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnBankaHavaleEftIslemleri.ItemAppearance.Normal.Font")));
            this.btnBankaHavaleEftIslemleri.ItemAppearance.Normal.Options.UseFont = true;
            this.btnBankaHavaleEftIslemleri.Name = "btnBankaHavaleEftIslemleri";
            this.btnBankaHavaleEftIslemleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem43_ItemClick);
            // 
            // btnKrediIslemleri
            // 
            resources.ApplyResources(this.btnKrediIslemleri, "btnKrediIslemleri");
            this.btnKrediIslemleri.Id = 57;
            this.btnKrediIslemleri.ImageOptions.DisabledLargeImage = global::IXDENIA.Properties.Resources.krediislem;
            this.btnKrediIslemleri.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.krediislemleri_48x48;
            this.btnKrediIslemleri.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnKrediIslemleri.ItemAppearance.Normal.Font")));
            this.btnKrediIslemleri.ItemAppearance.Normal.Options.UseFont = true;
            this.btnKrediIslemleri.Name = "btnKrediIslemleri";
            this.btnKrediIslemleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKrediIslemleri_ItemClick);
            // 
            // btnServisKaydi1
            // 
            resources.ApplyResources(this.btnServisKaydi1, "btnServisKaydi1");
            this.btnServisKaydi1.Id = 59;
            this.btnServisKaydi1.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.servisfiskaydi_48x48;
            this.btnServisKaydi1.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnServisKaydi1.ItemAppearance.Normal.Font")));
            this.btnServisKaydi1.ItemAppearance.Normal.Options.UseFont = true;
            this.btnServisKaydi1.Name = "btnServisKaydi1";
            this.btnServisKaydi1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem46_ItemClick);
            // 
            // btnRandevuKaydi
            // 
            resources.ApplyResources(this.btnRandevuKaydi, "btnRandevuKaydi");
            this.btnRandevuKaydi.Id = 61;
            this.btnRandevuKaydi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRandevuKaydi.ImageOptions.Image")));
            this.btnRandevuKaydi.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRandevuKaydi.ImageOptions.LargeImage")));
            this.btnRandevuKaydi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnRandevuKaydi.ItemAppearance.Normal.Font")));
            this.btnRandevuKaydi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnRandevuKaydi.Name = "btnRandevuKaydi";
            this.btnRandevuKaydi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem48_ItemClick);
            // 
            // btnRandevuListesi
            // 
            resources.ApplyResources(this.btnRandevuListesi, "btnRandevuListesi");
            this.btnRandevuListesi.Id = 62;
            this.btnRandevuListesi.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.servisrandevukaydilistesi_48x48;
            this.btnRandevuListesi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnRandevuListesi.ItemAppearance.Normal.Font")));
            this.btnRandevuListesi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnRandevuListesi.Name = "btnRandevuListesi";
            this.btnRandevuListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRandevuListesi_ItemClick);
            // 
            // btnBakimSozlesmesi
            // 
            resources.ApplyResources(this.btnBakimSozlesmesi, "btnBakimSozlesmesi");
            this.btnBakimSozlesmesi.Id = 63;
            this.btnBakimSozlesmesi.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.Servisbakım;
            this.btnBakimSozlesmesi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnBakimSozlesmesi.ItemAppearance.Normal.Font")));
            this.btnBakimSozlesmesi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnBakimSozlesmesi.Name = "btnBakimSozlesmesi";
            // 
            // btnSozlesmeListesi
            // 
            resources.ApplyResources(this.btnSozlesmeListesi, "btnSozlesmeListesi");
            this.btnSozlesmeListesi.Id = 64;
            this.btnSozlesmeListesi.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.menu_lıste;
            this.btnSozlesmeListesi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnSozlesmeListesi.ItemAppearance.Normal.Font")));
            this.btnSozlesmeListesi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnSozlesmeListesi.Name = "btnSozlesmeListesi";
            // 
            // cbAcikFormlar
            // 
            this.cbAcikFormlar.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.cbAcikFormlar, "cbAcikFormlar");
            this.cbAcikFormlar.Edit = this.repositoryItemComboBox1;
            this.cbAcikFormlar.Id = 66;
            this.cbAcikFormlar.Name = "cbAcikFormlar";
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // barButtonItem54
            // 
            resources.ApplyResources(this.barButtonItem54, "barButtonItem54");
            this.barButtonItem54.Id = 68;
            this.barButtonItem54.Name = "barButtonItem54";
            // 
            // btnServisListesi
            // 
            resources.ApplyResources(this.btnServisListesi, "btnServisListesi");
            this.btnServisListesi.Id = 70;
            this.btnServisListesi.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.servislistesi_48x48;
            this.btnServisListesi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnServisListesi.ItemAppearance.Normal.Font")));
            this.btnServisListesi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnServisListesi.Name = "btnServisListesi";
            this.btnServisListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem16_ItemClick);
            // 
            // btnServisFaturalastir
            // 
            resources.ApplyResources(this.btnServisFaturalastir, "btnServisFaturalastir");
            this.btnServisFaturalastir.Id = 71;
            this.btnServisFaturalastir.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.menu_lıste;
            this.btnServisFaturalastir.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnServisFaturalastir.ItemAppearance.Normal.Font")));
            this.btnServisFaturalastir.ItemAppearance.Normal.Options.UseFont = true;
            this.btnServisFaturalastir.Name = "btnServisFaturalastir";
            // 
            // btnServisIrsaliyelestir
            // 
            resources.ApplyResources(this.btnServisIrsaliyelestir, "btnServisIrsaliyelestir");
            this.btnServisIrsaliyelestir.Id = 72;
            this.btnServisIrsaliyelestir.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.menu_lıste;
            this.btnServisIrsaliyelestir.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnServisIrsaliyelestir.ItemAppearance.Normal.Font")));
            this.btnServisIrsaliyelestir.ItemAppearance.Normal.Options.UseFont = true;
            this.btnServisIrsaliyelestir.Name = "btnServisIrsaliyelestir";
            // 
            // barButtonItem14
            // 
            resources.ApplyResources(this.barButtonItem14, "barButtonItem14");
            this.barButtonItem14.Id = 73;
            this.barButtonItem14.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.kilit;
            this.barButtonItem14.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barButtonItem14.ItemAppearance.Normal.Font")));
            this.barButtonItem14.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem14.Name = "barButtonItem14";
            // 
            // barButtonItem28
            // 
            this.barButtonItem28.Id = 75;
            this.barButtonItem28.Name = "barButtonItem28";
            // 
            // btnSirketDegisikligi
            // 
            resources.ApplyResources(this.btnSirketDegisikligi, "btnSirketDegisikligi");
            this.btnSirketDegisikligi.Id = 76;
            this.btnSirketDegisikligi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnSirketDegisikligi.ItemAppearance.Normal.Font")));
            this.btnSirketDegisikligi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnSirketDegisikligi.Name = "btnSirketDegisikligi";
            this.btnSirketDegisikligi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem29_ItemClick);
            // 
            // rgbiSkins
            // 
            resources.ApplyResources(this.rgbiSkins, "rgbiSkins");
            this.rgbiSkins.Id = 77;
            this.rgbiSkins.Name = "rgbiSkins";
            // 
            // btnOturumuKapat
            // 
            resources.ApplyResources(this.btnOturumuKapat, "btnOturumuKapat");
            this.btnOturumuKapat.Id = 78;
            this.btnOturumuKapat.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.kilit;
            this.btnOturumuKapat.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnOturumuKapat.ItemAppearance.Normal.Font")));
            this.btnOturumuKapat.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOturumuKapat.Name = "btnOturumuKapat";
            this.btnOturumuKapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOturumuKapat_ItemClick);
            // 
            // btnOzelAlan
            // 
            resources.ApplyResources(this.btnOzelAlan, "btnOzelAlan");
            this.btnOzelAlan.Id = 80;
            this.btnOzelAlan.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOzelAlan.ImageOptions.Image")));
            this.btnOzelAlan.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnOzelAlan.ImageOptions.LargeImage")));
            this.btnOzelAlan.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnOzelAlan.ItemAppearance.Normal.Font")));
            this.btnOzelAlan.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOzelAlan.Name = "btnOzelAlan";
            this.btnOzelAlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOzelAlan_ItemClick);
            // 
            // barButtonItem5
            // 
            resources.ApplyResources(this.barButtonItem5, "barButtonItem5");
            this.barButtonItem5.Id = 81;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem11
            // 
            resources.ApplyResources(this.barButtonItem11, "barButtonItem11");
            this.barButtonItem11.Id = 82;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // btnBankaListesi
            // 
            resources.ApplyResources(this.btnBankaListesi, "btnBankaListesi");
            this.btnBankaListesi.Id = 83;
            this.btnBankaListesi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBankaListesi.ImageOptions.Image")));
            this.btnBankaListesi.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.faturalistesi_48x48;
            this.btnBankaListesi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnBankaListesi.ItemAppearance.Normal.Font")));
            this.btnBankaListesi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnBankaListesi.Name = "btnBankaListesi";
            this.btnBankaListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBankaListesi_ItemClick);
            // 
            // barButtonItem6
            // 
            resources.ApplyResources(this.barButtonItem6, "barButtonItem6");
            this.barButtonItem6.Id = 85;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // btnIslemler
            // 
            this.btnIslemler.Id = 176;
            this.btnIslemler.Name = "btnIslemler";
            // 
            // btnKasaHareketListesi
            // 
            resources.ApplyResources(this.btnKasaHareketListesi, "btnKasaHareketListesi");
            this.btnKasaHareketListesi.Id = 87;
            this.btnKasaHareketListesi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKasaHareketListesi.ImageOptions.Image")));
            this.btnKasaHareketListesi.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.kasahareketlistesi_48x48;
            this.btnKasaHareketListesi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnKasaHareketListesi.ItemAppearance.Normal.Font")));
            this.btnKasaHareketListesi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnKasaHareketListesi.Name = "btnKasaHareketListesi";
            this.btnKasaHareketListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick_1);
            // 
            // barEditItem1
            // 
            resources.ApplyResources(this.barEditItem1, "barEditItem1");
            this.barEditItem1.Edit = this.repositoryItemPictureEdit1;
            this.barEditItem1.Id = 89;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // skinRibbonGalleryBarItem1
            // 
            resources.ApplyResources(this.skinRibbonGalleryBarItem1, "skinRibbonGalleryBarItem1");
            this.skinRibbonGalleryBarItem1.Id = 90;
            this.skinRibbonGalleryBarItem1.Name = "skinRibbonGalleryBarItem1";
            // 
            // barButtonItem18
            // 
            resources.ApplyResources(this.barButtonItem18, "barButtonItem18");
            this.barButtonItem18.Id = 93;
            this.barButtonItem18.Name = "barButtonItem18";
            // 
            // btnAktarimlar
            // 
            resources.ApplyResources(this.btnAktarimlar, "btnAktarimlar");
            this.btnAktarimlar.Id = 94;
            this.btnAktarimlar.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.transfer;
            this.btnAktarimlar.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnAktarimlar.ItemAppearance.Normal.Font")));
            this.btnAktarimlar.ItemAppearance.Normal.Options.UseFont = true;
            this.btnAktarimlar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnFaturaAktarim)});
            this.btnAktarimlar.Name = "btnAktarimlar";
            // 
            // barSubItem8
            // 
            resources.ApplyResources(this.barSubItem8, "barSubItem8");
            this.barSubItem8.Id = 97;
            this.barSubItem8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem29)});
            this.barSubItem8.Name = "barSubItem8";
            // 
            // barButtonItem29
            // 
            resources.ApplyResources(this.barButtonItem29, "barButtonItem29");
            this.barButtonItem29.Id = 98;
            this.barButtonItem29.Name = "barButtonItem29";
            this.barButtonItem29.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem29_ItemClick_1);
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 139;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem3
            // 
            resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
            this.barButtonItem3.Id = 140;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick_1);
            // 
            // barBtnFaturaAktarim
            // 
            resources.ApplyResources(this.barBtnFaturaAktarim, "barBtnFaturaAktarim");
            this.barBtnFaturaAktarim.Id = 51;
            this.barBtnFaturaAktarim.Name = "barBtnFaturaAktarim";
            this.barBtnFaturaAktarim.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            this.barBtnFaturaAktarim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFaturaAktarim_ItemClick);
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Id = 177;
            this.barButtonItem19.Name = "barButtonItem19";
            // 
            // barButtonItem20
            // 
            resources.ApplyResources(this.barButtonItem20, "barButtonItem20");
            this.barButtonItem20.Id = 96;
            this.barButtonItem20.Name = "barButtonItem20";
            // 
            // barSubItem9
            // 
            resources.ApplyResources(this.barSubItem9, "barSubItem9");
            this.barSubItem9.Id = 99;
            this.barSubItem9.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem30)});
            this.barSubItem9.Name = "barSubItem9";
            // 
            // barButtonItem30
            // 
            this.barButtonItem30.Id = 21;
            this.barButtonItem30.Name = "barButtonItem30";
            // 
            // barButtonItem23
            // 
            resources.ApplyResources(this.barButtonItem23, "barButtonItem23");
            this.barButtonItem23.Id = 102;
            this.barButtonItem23.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.soruisareti;
            this.barButtonItem23.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barButtonItem23.ItemAppearance.Normal.Font")));
            this.barButtonItem23.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem23.Name = "barButtonItem23";
            this.barButtonItem23.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            this.barButtonItem23.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem23_ItemClick_1);
            // 
            // ribbonGalleryBarItem1
            // 
            resources.ApplyResources(this.ribbonGalleryBarItem1, "ribbonGalleryBarItem1");
            this.ribbonGalleryBarItem1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.ribbonGalleryBarItem1.Id = 103;
            this.ribbonGalleryBarItem1.Name = "ribbonGalleryBarItem1";
            // 
            // btnKisayolBelirle
            // 
            resources.ApplyResources(this.btnKisayolBelirle, "btnKisayolBelirle");
            this.btnKisayolBelirle.Id = 112;
            this.btnKisayolBelirle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKisayolBelirle.ImageOptions.Image")));
            this.btnKisayolBelirle.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnKisayolBelirle.ImageOptions.LargeImage")));
            this.btnKisayolBelirle.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnKisayolBelirle.ItemAppearance.Normal.Font")));
            this.btnKisayolBelirle.ItemAppearance.Normal.Options.UseFont = true;
            this.btnKisayolBelirle.Name = "btnKisayolBelirle";
            this.btnKisayolBelirle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKisayolBelirle_ItemClick);
            // 
            // btnHizliSatis
            // 
            resources.ApplyResources(this.btnHizliSatis, "btnHizliSatis");
            this.btnHizliSatis.Id = 143;
            this.btnHizliSatis.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnHizliSatis.ImageOptions.Image")));
            this.btnHizliSatis.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnHizliSatis.ImageOptions.LargeImage")));
            this.btnHizliSatis.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnHizliSatis.ItemAppearance.Normal.Font")));
        }

        #endregion
    }
}
