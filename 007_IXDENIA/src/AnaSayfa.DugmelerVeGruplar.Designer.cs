namespace IXDENIA
{
    partial class AnaSayfa
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnaSayfa));
            this.btnBankaHareketRaporu.ItemAppearance.Normal.Options.UseFont = true;
            this.btnBankaHareketRaporu.Name = "btnBankaHareketRaporu";
            this.btnBankaHareketRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBankaHareketRaporu_ItemClick);
            // 
            // barButtonItem71
            // 
            resources.ApplyResources(this.barButtonItem71, "barButtonItem71");
            this.barButtonItem71.Id = 22;
            this.barButtonItem71.Name = "barButtonItem71";
            // 
            // btnGunlukIslemRaporu
            // 
            resources.ApplyResources(this.btnGunlukIslemRaporu, "btnGunlukIslemRaporu");
            this.btnGunlukIslemRaporu.Id = 26;
            this.btnGunlukIslemRaporu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGunlukIslemRaporu.ImageOptions.Image")));
            this.btnGunlukIslemRaporu.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnGunlukIslemRaporu.ImageOptions.LargeImage")));
            this.btnGunlukIslemRaporu.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnGunlukIslemRaporu.ItemAppearance.Normal.Font")));
            this.btnGunlukIslemRaporu.ItemAppearance.Normal.Options.UseFont = true;
            this.btnGunlukIslemRaporu.Name = "btnGunlukIslemRaporu";
            this.btnGunlukIslemRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGunlukIslemRaporu_ItemClick);
            // 
            // btnGrafikselFinansalAnalizRaporu
            // 
            resources.ApplyResources(this.btnGrafikselFinansalAnalizRaporu, "btnGrafikselFinansalAnalizRaporu");
            this.btnGrafikselFinansalAnalizRaporu.Id = 27;
            this.btnGrafikselFinansalAnalizRaporu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGrafikselFinansalAnalizRaporu.ImageOptions.Image")));
            this.btnGrafikselFinansalAnalizRaporu.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnGrafikselFinansalAnalizRaporu.ImageOptions.LargeImage")));
            this.btnGrafikselFinansalAnalizRaporu.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnGrafikselFinansalAnalizRaporu.ItemAppearance.Normal.Font")));
            this.btnGrafikselFinansalAnalizRaporu.ItemAppearance.Normal.Options.UseFont = true;
            this.btnGrafikselFinansalAnalizRaporu.Name = "btnGrafikselFinansalAnalizRaporu";
            this.btnGrafikselFinansalAnalizRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGrafikselFinansalAnalizRaporu_ItemClick);
            // 
            // btnCariFinansalAnaliz
            // 
            resources.ApplyResources(this.btnCariFinansalAnaliz, "btnCariFinansalAnaliz");
            this.btnCariFinansalAnaliz.Id = 29;
            this.btnCariFinansalAnaliz.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCariFinansalAnaliz.ImageOptions.Image")));
            this.btnCariFinansalAnaliz.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCariFinansalAnaliz.ImageOptions.LargeImage")));
            this.btnCariFinansalAnaliz.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnCariFinansalAnaliz.ItemAppearance.Normal.Font")));
            this.btnCariFinansalAnaliz.ItemAppearance.Normal.Options.UseFont = true;
            this.btnCariFinansalAnaliz.Name = "btnCariFinansalAnaliz";
            this.btnCariFinansalAnaliz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCariFinansalAnaliz_ItemClick);
            // 
            // btnStokFinansalAnaliz
            // 
            resources.ApplyResources(this.btnStokFinansalAnaliz, "btnStokFinansalAnaliz");
            this.btnStokFinansalAnaliz.Id = 30;
            this.btnStokFinansalAnaliz.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStokFinansalAnaliz.ImageOptions.Image")));
            this.btnStokFinansalAnaliz.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnStokFinansalAnaliz.ImageOptions.LargeImage")));
            this.btnStokFinansalAnaliz.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnStokFinansalAnaliz.ItemAppearance.Normal.Font")));
            this.btnStokFinansalAnaliz.ItemAppearance.Normal.Options.UseFont = true;
            this.btnStokFinansalAnaliz.Name = "btnStokFinansalAnaliz";
            this.btnStokFinansalAnaliz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokFinansalAnaliz_ItemClick);
            // 
            // barSubItem10
            // 
            resources.ApplyResources(this.barSubItem10, "barSubItem10");
            this.barSubItem10.Id = 32;
            this.barSubItem10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem10.ImageOptions.Image")));
            this.barSubItem10.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem10.ImageOptions.LargeImage")));
            this.barSubItem10.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSMSAyarlari),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSMSGonderim),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSMSListesi)});
            this.barSubItem10.Name = "barSubItem10";
            // 
            // btnSMSAyarlari
            // 
            resources.ApplyResources(this.btnSMSAyarlari, "btnSMSAyarlari");
            this.btnSMSAyarlari.Id = 33;
            this.btnSMSAyarlari.Name = "btnSMSAyarlari";
            this.btnSMSAyarlari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSMSAyarlari_ItemClick);
            // 
            // btnSMSGonderim
            // 
            resources.ApplyResources(this.btnSMSGonderim, "btnSMSGonderim");
            this.btnSMSGonderim.Id = 34;
            this.btnSMSGonderim.Name = "btnSMSGonderim";
            this.btnSMSGonderim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSMSGonderim_ItemClick);
            // 
            // btnSMSListesi
            // 
            resources.ApplyResources(this.btnSMSListesi, "btnSMSListesi");
            this.btnSMSListesi.Id = 1;
            this.btnSMSListesi.Name = "btnSMSListesi";
            this.btnSMSListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSMSListesi_ItemClick);
            // 
            // btnTopluIrsaliyeFaturalastirma
            // 
            resources.ApplyResources(this.btnTopluIrsaliyeFaturalastirma, "btnTopluIrsaliyeFaturalastirma");
            this.btnTopluIrsaliyeFaturalastirma.Id = 40;
            this.btnTopluIrsaliyeFaturalastirma.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTopluIrsaliyeFaturalastirma.ImageOptions.Image")));
            this.btnTopluIrsaliyeFaturalastirma.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTopluIrsaliyeFaturalastirma.ImageOptions.LargeImage")));
            this.btnTopluIrsaliyeFaturalastirma.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnTopluIrsaliyeFaturalastirma.ItemAppearance.Normal.Font")));
            this.btnTopluIrsaliyeFaturalastirma.ItemAppearance.Normal.Options.UseFont = true;
            this.btnTopluIrsaliyeFaturalastirma.Name = "btnTopluIrsaliyeFaturalastirma";
            this.btnTopluIrsaliyeFaturalastirma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTopluIrsaliyeFaturalastirma_ItemClick);
            // 
            // btnMusteriListesi
            // 
            resources.ApplyResources(this.btnMusteriListesi, "btnMusteriListesi");
            this.btnMusteriListesi.Id = 41;
            this.btnMusteriListesi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMusteriListesi.ImageOptions.Image")));
            this.btnMusteriListesi.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnMusteriListesi.ImageOptions.LargeImage")));
            this.btnMusteriListesi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnMusteriListesi.ItemAppearance.Normal.Font")));
            this.btnMusteriListesi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnMusteriListesi.Name = "btnMusteriListesi";
            this.btnMusteriListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMusteriListesi_ItemClick);
            // 
            // btnTaksitliSatis
            // 
            resources.ApplyResources(this.btnTaksitliSatis, "btnTaksitliSatis");
            this.btnTaksitliSatis.Id = 42;
            this.btnTaksitliSatis.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTaksitliSatis.ImageOptions.Image")));
            this.btnTaksitliSatis.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTaksitliSatis.ImageOptions.LargeImage")));
            this.btnTaksitliSatis.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnTaksitliSatis.ItemAppearance.Normal.Font")));
            this.btnTaksitliSatis.ItemAppearance.Normal.Options.UseFont = true;
            this.btnTaksitliSatis.Name = "btnTaksitliSatis";
            this.btnTaksitliSatis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTaksitliSatis_ItemClick);
            // 
            // barSubItem11
            // 
            resources.ApplyResources(this.barSubItem11, "barSubItem11");
            this.barSubItem11.Id = 43;
            this.barSubItem11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem11.ImageOptions.Image")));
            this.barSubItem11.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem11.ImageOptions.LargeImage")));
            this.barSubItem11.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem75),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem76),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTaksitBorcuGecikenler, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem77),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAvukataVerilenler)});
            this.barSubItem11.Name = "barSubItem11";
            // 
            // barButtonItem75
            // 
            resources.ApplyResources(this.barButtonItem75, "barButtonItem75");
            this.barButtonItem75.Id = 47;
            this.barButtonItem75.Name = "barButtonItem75";
            this.barButtonItem75.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem75_ItemClick);
            // 
            // barButtonItem76
            // 
            resources.ApplyResources(this.barButtonItem76, "barButtonItem76");
            this.barButtonItem76.Id = 48;
            this.barButtonItem76.Name = "barButtonItem76";
            this.barButtonItem76.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem76_ItemClick);
            // 
            // btnTaksitBorcuGecikenler
            // 
            resources.ApplyResources(this.btnTaksitBorcuGecikenler, "btnTaksitBorcuGecikenler");
            this.btnTaksitBorcuGecikenler.Id = 46;
            this.btnTaksitBorcuGecikenler.Name = "btnTaksitBorcuGecikenler";
            this.btnTaksitBorcuGecikenler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTaksitBorcuGecikenler_ItemClick);
            // 
            // barButtonItem77
            // 
            resources.ApplyResources(this.barButtonItem77, "barButtonItem77");
            this.barButtonItem77.Id = 49;
            this.barButtonItem77.Name = "barButtonItem77";
            this.barButtonItem77.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnAvukataVerilenler
            // 
            resources.ApplyResources(this.btnAvukataVerilenler, "btnAvukataVerilenler");
            this.btnAvukataVerilenler.Id = 50;
            this.btnAvukataVerilenler.Name = "btnAvukataVerilenler";
            this.btnAvukataVerilenler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAvukataVerilenler_ItemClick);
            // 
            // btnTaksitAlacakRaporu
            // 
            resources.ApplyResources(this.btnTaksitAlacakRaporu, "btnTaksitAlacakRaporu");
            this.btnTaksitAlacakRaporu.Id = 45;
            this.btnTaksitAlacakRaporu.Name = "btnTaksitAlacakRaporu";
            this.btnTaksitAlacakRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTaksitAlacakRaporu_ItemClick);
            // 
            // barSubItem12
            // 
            resources.ApplyResources(this.barSubItem12, "barSubItem12");
            this.barSubItem12.Id = 53;
            this.barSubItem12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem12.ImageOptions.Image")));
            this.barSubItem12.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem12.ImageOptions.LargeImage")));
            this.barSubItem12.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem79),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem80),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem81),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem82),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem83)});
            this.barSubItem12.Name = "barSubItem12";
            // 
            // barButtonItem79
            // 
            resources.ApplyResources(this.barButtonItem79, "barButtonItem79");
            this.barButtonItem79.Id = 54;
            this.barButtonItem79.Name = "barButtonItem79";
            // 
            // barButtonItem80
            // 
            resources.ApplyResources(this.barButtonItem80, "barButtonItem80");
            this.barButtonItem80.Id = 55;
            this.barButtonItem80.Name = "barButtonItem80";
            // 
            // barButtonItem81
            // 
            resources.ApplyResources(this.barButtonItem81, "barButtonItem81");
            this.barButtonItem81.Id = 56;
            this.barButtonItem81.Name = "barButtonItem81";
            // 
            // barButtonItem82
            // 
            resources.ApplyResources(this.barButtonItem82, "barButtonItem82");
            this.barButtonItem82.Id = 57;
            this.barButtonItem82.Name = "barButtonItem82";
            // 
            // barButtonItem83
            // 
            resources.ApplyResources(this.barButtonItem83, "barButtonItem83");
            this.barButtonItem83.Id = 58;
            this.barButtonItem83.Name = "barButtonItem83";
            // 
            // btnBoyutListesi
            // 
            resources.ApplyResources(this.btnBoyutListesi, "btnBoyutListesi");
            this.btnBoyutListesi.Id = 59;
            this.btnBoyutListesi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBoyutListesi.ImageOptions.Image")));
            this.btnBoyutListesi.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnBoyutListesi.ImageOptions.LargeImage")));
            this.btnBoyutListesi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnBoyutListesi.ItemAppearance.Normal.Font")));
            this.btnBoyutListesi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnBoyutListesi.Name = "btnBoyutListesi";
            this.btnBoyutListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBoyutListesi_ItemClick);
            // 
            // btnModelKarti
            // 
            resources.ApplyResources(this.btnModelKarti, "btnModelKarti");
            this.btnModelKarti.Id = 61;
            this.btnModelKarti.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnModelKarti.ImageOptions.Image")));
            this.btnModelKarti.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnModelKarti.ImageOptions.LargeImage")));
            this.btnModelKarti.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnModelKarti.ItemAppearance.Normal.Font")));
            this.btnModelKarti.ItemAppearance.Normal.Options.UseFont = true;
            this.btnModelKarti.Name = "btnModelKarti";
            this.btnModelKarti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnModelKarti_ItemClick);
            // 
            // btnModelListesi
            // 
            resources.ApplyResources(this.btnModelListesi, "btnModelListesi");
            this.btnModelListesi.Id = 62;
            this.btnModelListesi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnModelListesi.ImageOptions.Image")));
            this.btnModelListesi.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnModelListesi.ImageOptions.LargeImage")));
            this.btnModelListesi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnModelListesi.ItemAppearance.Normal.Font")));
            this.btnModelListesi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnModelListesi.Name = "btnModelListesi";
            this.btnModelListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnModelListesi_ItemClick);
            // 
            // btnFaturaAktarim
            // 
            resources.ApplyResources(this.btnFaturaAktarim, "btnFaturaAktarim");
            this.btnFaturaAktarim.Id = 2;
            this.btnFaturaAktarim.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFaturaAktarim.ImageOptions.Image")));
            this.btnFaturaAktarim.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFaturaAktarim.ImageOptions.LargeImage")));
            this.btnFaturaAktarim.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnFaturaAktarim.ItemAppearance.Normal.Font")));
            this.btnFaturaAktarim.ItemAppearance.Normal.Options.UseFont = true;
            this.btnFaturaAktarim.Name = "btnFaturaAktarim";
            this.btnFaturaAktarim.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnFaturaAktarim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFaturaAktarim_ItemClick);
            // 
            // btnSubedenVeriAktar
            // 
            resources.ApplyResources(this.btnSubedenVeriAktar, "btnSubedenVeriAktar");
            this.btnSubedenVeriAktar.Id = 3;
            this.btnSubedenVeriAktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSubedenVeriAktar.ImageOptions.Image")));
            this.btnSubedenVeriAktar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSubedenVeriAktar.ImageOptions.LargeImage")));
            this.btnSubedenVeriAktar.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnSubedenVeriAktar.ItemAppearance.Normal.Font")));
            this.btnSubedenVeriAktar.ItemAppearance.Normal.Options.UseFont = true;
            this.btnSubedenVeriAktar.Name = "btnSubedenVeriAktar";
            this.btnSubedenVeriAktar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSubedenVeriAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSubedenVeriAktar_ItemClick);
            // 
            // btnBirimBarkodEtiket
            // 
            resources.ApplyResources(this.btnBirimBarkodEtiket, "btnBirimBarkodEtiket");
            this.btnBirimBarkodEtiket.Id = 4;
            this.btnBirimBarkodEtiket.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.stoketiket_48x48;
            this.btnBirimBarkodEtiket.ItemAppearance.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("btnBirimBarkodEtiket.ItemAppearance.Disabled.Font")));
            this.btnBirimBarkodEtiket.ItemAppearance.Disabled.Options.UseFont = true;
            this.btnBirimBarkodEtiket.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnBirimBarkodEtiket.ItemAppearance.Normal.Font")));
            this.btnBirimBarkodEtiket.ItemAppearance.Normal.Options.UseFont = true;
            this.btnBirimBarkodEtiket.ItemInMenuAppearance.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("btnBirimBarkodEtiket.ItemInMenuAppearance.Disabled.Font")));
            this.btnBirimBarkodEtiket.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.btnBirimBarkodEtiket.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnBirimBarkodEtiket.Name = "btnBirimBarkodEtiket";
            this.btnBirimBarkodEtiket.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBirimBarkodEtiket_ItemClick);
            // 
            // btnYedeklemeAyarlari
            // 
            resources.ApplyResources(this.btnYedeklemeAyarlari, "btnYedeklemeAyarlari");
            this.btnYedeklemeAyarlari.Id = 5;
            this.btnYedeklemeAyarlari.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnYedeklemeAyarlari.ImageOptions.Image")));
            this.btnYedeklemeAyarlari.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnYedeklemeAyarlari.ImageOptions.LargeImage")));
            this.btnYedeklemeAyarlari.Name = "btnYedeklemeAyarlari";
            this.btnYedeklemeAyarlari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYedeklemeAyarlari_ItemClick);
            // 
            // barSubItem13
            // 
            resources.ApplyResources(this.barSubItem13, "barSubItem13");
            this.barSubItem13.Id = 6;
            this.barSubItem13.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem13.ImageOptions.Image")));
            this.barSubItem13.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem13.ImageOptions.LargeImage")));
            this.barSubItem13.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnStokSeriTakibi),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnStokOzelRaporlama),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCariBazlıStokRaporu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem84)});
            this.barSubItem13.Name = "barSubItem13";
            // 
            // btnStokSeriTakibi
            // 
            resources.ApplyResources(this.btnStokSeriTakibi, "btnStokSeriTakibi");
            this.btnStokSeriTakibi.Id = 7;
            this.btnStokSeriTakibi.Name = "btnStokSeriTakibi";
            this.btnStokSeriTakibi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokSeriTakibi_ItemClick);
            // 
            // btnStokOzelRaporlama
            // 
            resources.ApplyResources(this.btnStokOzelRaporlama, "btnStokOzelRaporlama");
            this.btnStokOzelRaporlama.Id = 19;
            this.btnStokOzelRaporlama.Name = "btnStokOzelRaporlama";
            this.btnStokOzelRaporlama.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokOzelRaporlama_ItemClick);
            // 
            // btnCariBazlıStokRaporu
            // 
            resources.ApplyResources(this.btnCariBazlıStokRaporu, "btnCariBazlıStokRaporu");
            this.btnCariBazlıStokRaporu.Id = 39;
            this.btnCariBazlıStokRaporu.Name = "btnCariBazlıStokRaporu";
            this.btnCariBazlıStokRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCariBazlıStokRaporu_ItemClick);
            // 
            // barButtonItem84
            // 
            resources.ApplyResources(this.barButtonItem84, "barButtonItem84");
            this.barButtonItem84.Id = 49;
            this.barButtonItem84.Name = "barButtonItem84";
            this.barButtonItem84.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem84_ItemClick);
            // 
            // barButtonItem72
            // 
            this.barButtonItem72.Id = 11;
            this.barButtonItem72.Name = "barButtonItem72";
            // 
            // barButtonItem73
            // 
            resources.ApplyResources(this.barButtonItem73, "barButtonItem73");
            this.barButtonItem73.Id = 27;
            this.barButtonItem73.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.clipboard;
            this.barButtonItem73.Name = "barButtonItem73";
            this.barButtonItem73.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btnKrediRaporu
            // 
            resources.ApplyResources(this.btnKrediRaporu, "btnKrediRaporu");
            this.btnKrediRaporu.Id = 36;
            this.btnKrediRaporu.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.clipboard1;
            this.btnKrediRaporu.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnKrediRaporu.ItemAppearance.Normal.Font")));
            this.btnKrediRaporu.ItemAppearance.Normal.Options.UseFont = true;
            this.btnKrediRaporu.Name = "btnKrediRaporu";
            this.btnKrediRaporu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKrediRaporu_ItemClick);
            // 
            // btnInspector
            // 
            resources.ApplyResources(this.btnInspector, "btnInspector");
            this.btnInspector.Id = 44;
            this.btnInspector.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnInspector.ImageOptions.Image")));
            this.btnInspector.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnInspector.ImageOptions.LargeImage")));
            this.btnInspector.Name = "btnInspector";
            this.btnInspector.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnInspector.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInspector_ItemClick);
            // 
            // btnEdm
            // 
            resources.ApplyResources(this.btnEdm, "btnEdm");
            this.btnEdm.Id = 50;
            this.btnEdm.ImageOptions.Image = global::IXDENIA.Properties.Resources.Edm;
            this.btnEdm.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnEdm.ItemAppearance.Normal.Font")));
            this.btnEdm.ItemAppearance.Normal.Options.UseFont = true;
            this.btnEdm.Name = "btnEdm";
            this.btnEdm.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnEdm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdm_ItemClick);
            // 
            // btnGetirYemek
            // 
            resources.ApplyResources(this.btnGetirYemek, "btnGetirYemek");
            this.btnGetirYemek.Id = 54;
            this.btnGetirYemek.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnGetirYemek.ImageOptions.AllowStubGlyph = DevExpress.Utils.DefaultBoolean.False;
            this.btnGetirYemek.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.getir;
            this.btnGetirYemek.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnGetirYemek.ItemAppearance.Normal.Font")));
            this.btnGetirYemek.ItemAppearance.Normal.Options.UseFont = true;
            this.btnGetirYemek.Name = "btnGetirYemek";
            this.btnGetirYemek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGetirYemek_ItemClick);
            // 
            // btnEdmInteraktif
            // 
            resources.ApplyResources(this.btnEdmInteraktif, "btnEdmInteraktif");
            this.btnEdmInteraktif.Id = 55;
            this.btnEdmInteraktif.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.Gib;
            this.btnEdmInteraktif.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnEdmInteraktif.ItemAppearance.Normal.Font")));
            this.btnEdmInteraktif.ItemAppearance.Normal.Options.UseFont = true;
            this.btnEdmInteraktif.Name = "btnEdmInteraktif";
            this.btnEdmInteraktif.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdmInteraktif_ItemClick);
            // 
            // btnTrendyolYemek
            // 
            this.btnTrendyolYemek.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.btnTrendyolYemek, "btnTrendyolYemek");
            this.btnTrendyolYemek.Id = 56;
            this.btnTrendyolYemek.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.trendyol_yemek_logo;
            this.btnTrendyolYemek.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnTrendyolYemek.ItemAppearance.Normal.Font")));
            this.btnTrendyolYemek.ItemAppearance.Normal.Options.UseFont = true;
            this.btnTrendyolYemek.Name = "btnTrendyolYemek";
            this.btnTrendyolYemek.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnTrendyolYemek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTrendyolYemek_ItemClick);
            // 
            // btnOnlineSiparis
            // 
            resources.ApplyResources(this.btnOnlineSiparis, "btnOnlineSiparis");
            this.btnOnlineSiparis.Id = 57;
            this.btnOnlineSiparis.Name = "btnOnlineSiparis";
            this.btnOnlineSiparis.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnOnlineSiparis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOnlineSiparis_ItemClick);
            // 
            // MenuAna
            // 
            this.MenuAna.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("MenuAna.Appearance.Font")));
            this.MenuAna.Appearance.Options.UseFont = true;
            this.MenuAna.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup22,
            this.ribbonPageGroup28,
            this.rbgKisayollar,
            this.ribbonPageGroup55});
            this.MenuAna.KeyTip = "AN";
            this.MenuAna.Name = "MenuAna";
            resources.ApplyResources(this.MenuAna, "MenuAna");
            // 
            // ribbonPageGroup22
            // 
            this.ribbonPageGroup22.ItemLinks.Add(this.btnKisayolBelirle, "KI");
            this.ribbonPageGroup22.KeyTip = "0";
            this.ribbonPageGroup22.Name = "ribbonPageGroup22";
            this.ribbonPageGroup22.ShowCaptionButton = false;
            // 
            // ribbonPageGroup28
            // 
            this.ribbonPageGroup28.ItemLinks.Add(this.btnGunlukIslemRaporu, "F");
            this.ribbonPageGroup28.ItemLinks.Add(this.btnGrafikselFinansalAnalizRaporu, "GR");
            this.ribbonPageGroup28.ItemLinks.Add(this.btnCariFinansalAnaliz, "C");
            this.ribbonPageGroup28.ItemLinks.Add(this.btnStokFinansalAnaliz, "S");
            this.ribbonPageGroup28.KeyTip = "GÜ";
            this.ribbonPageGroup28.Name = "ribbonPageGroup28";
            this.ribbonPageGroup28.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroup28, "ribbonPageGroup28");
            // 
            // rbgKisayollar
            // 
            this.rbgKisayollar.KeyTip = "KS";
            this.rbgKisayollar.Name = "rbgKisayollar";
            this.rbgKisayollar.ShowCaptionButton = false;
            resources.ApplyResources(this.rbgKisayollar, "rbgKisayollar");
            this.rbgKisayollar.Visible = false;
            // 
            // ribbonPageGroup55
            // 
            this.ribbonPageGroup55.ItemLinks.Add(this.btnGalbelixMind);
            this.ribbonPageGroup55.ItemLinks.Add(this.barSubItem13);
            this.ribbonPageGroup55.Name = "ribbonPageGroup55";
            this.ribbonPageGroup55.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroup55, "ribbonPageGroup55");
            // 
            // Finansal
            // 
            this.Finansal.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Finansal.Appearance.Font")));
            this.Finansal.Appearance.Options.UseFont = true;
            this.Finansal.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.Finansal.KeyTip = "Fİ";
            this.Finansal.Name = "Finansal";
            resources.ApplyResources(this.Finansal, "Finansal");
            this.Finansal.Visible = false;
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFinansalIslemMerkezi, "FN");
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFinansalIslemListesi, "FA");
            this.ribbonPageGroup1.KeyTip = "Fİ";
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            // 
            // Cari
            // 
            this.Cari.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Cari.Appearance.Font")));
            this.Cari.Appearance.Options.UseFont = true;
            this.Cari.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.ribbonPageGroup4,
            this.ribbonPageGroup5});
            this.Cari.KeyTip = "C";
            this.Cari.Name = "Cari";
            resources.ApplyResources(this.Cari, "Cari");
            this.Cari.Visible = false;
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnCariKart, "CA");
            this.ribbonPageGroup3.ItemLinks.Add(this.btnCariListesi, "CR");
            this.ribbonPageGroup3.ItemLinks.Add(this.btnPlasiyerKayit, "P");
            this.ribbonPageGroup3.ItemLinks.Add(this.btnAnlasmaliCariler, "A");
            this.ribbonPageGroup3.KeyTip = "K";
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            resources.ApplyResources(this.ribbonPageGroup3, "ribbonPageGroup3");
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnCariHareketi, "Cİ");
            this.ribbonPageGroup4.ItemLinks.Add(this.btnCariHareketListesi, "CH");
            this.ribbonPageGroup4.ItemLinks.Add(this.btnCariVirman, "CV");
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem63, "CB");
            this.ribbonPageGroup4.ItemLinks.Add(this.btnCariTaksit, "TA");
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem52, "TK");
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem68, "RO");
            this.ribbonPageGroup4.KeyTip = "İ";
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            resources.ApplyResources(this.ribbonPageGroup4, "ribbonPageGroup4");
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnCariRapor, "RP");
            this.ribbonPageGroup5.KeyTip = "RA";
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            resources.ApplyResources(this.ribbonPageGroup5, "ribbonPageGroup5");
            // 
            // Taksit
            // 
            this.Taksit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Taksit.Appearance.Font")));
            this.Taksit.Appearance.Options.UseFont = true;
            this.Taksit.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup49,
            this.ribbonPageGroup51,
            this.ribbonPageGroup50});
            this.Taksit.KeyTip = "TA";
            this.Taksit.Name = "Taksit";
            resources.ApplyResources(this.Taksit, "Taksit");
            this.Taksit.Visible = false;
            // 
            // ribbonPageGroup49
            // 
            this.ribbonPageGroup49.ItemLinks.Add(this.btnMusteriListesi, "M");
            this.ribbonPageGroup49.ItemLinks.Add(this.btnTaksitliSatis, "TK");
            this.ribbonPageGroup49.KeyTip = "TA";
            this.ribbonPageGroup49.Name = "ribbonPageGroup49";
            resources.ApplyResources(this.ribbonPageGroup49, "ribbonPageGroup49");
            // 
            // ribbonPageGroup51
            // 
            this.ribbonPageGroup51.Enabled = false;
            this.ribbonPageGroup51.ItemLinks.Add(this.barSubItem12, "İR");
            this.ribbonPageGroup51.KeyTip = "İC";
            this.ribbonPageGroup51.Name = "ribbonPageGroup51";
            resources.ApplyResources(this.ribbonPageGroup51, "ribbonPageGroup51");
            this.ribbonPageGroup51.Visible = false;
            // 
            // ribbonPageGroup50
            // 
            this.ribbonPageGroup50.ItemLinks.Add(this.barSubItem11, "Tİ");
            this.ribbonPageGroup50.KeyTip = "TS";
            this.ribbonPageGroup50.Name = "ribbonPageGroup50";
            resources.ApplyResources(this.ribbonPageGroup50, "ribbonPageGroup50");
            // 
            // Stok
            // 
            this.Stok.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Stok.Appearance.Font")));
            this.Stok.Appearance.Options.UseFont = true;
            this.Stok.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup6,
            this.ribbonPageGroup7,
            this.ribbonPageGroup8,
            this.Hizmet,
            this.AmbarGirisCikis,
            this.ribbonPageGroup10});
            this.Stok.KeyTip = "ST";
            this.Stok.Name = "Stok";
            resources.ApplyResources(this.Stok, "Stok");
            this.Stok.Visible = false;
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btnHizliStokBul, "HI");
            this.ribbonPageGroup6.KeyTip = "0";
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Visible = false;
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.btnStokKaydi, "ST");
            this.ribbonPageGroup7.ItemLinks.Add(this.btnStokListesi, "SO");
            this.ribbonPageGroup7.ItemLinks.Add(this.btnStokListeFiyatlari, "SK");
            this.ribbonPageGroup7.ItemLinks.Add(this.btnStokEtiketBesimi, "SE");
            this.ribbonPageGroup7.ItemLinks.Add(this.btnBirimBarkodEtiket);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnStokMuhasebeKodlari, "SM");
            this.ribbonPageGroup7.KeyTip = "K";
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            resources.ApplyResources(this.ribbonPageGroup7, "ribbonPageGroup7");
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.btnStokHareketleri, "SD");
            this.ribbonPageGroup8.ItemLinks.Add(this.btnStokHareketListesi, "SH");
            this.ribbonPageGroup8.ItemLinks.Add(this.btnStokBirlestirme, "SB");
            this.ribbonPageGroup8.ItemLinks.Add(this.btnStokSayim, "SS");
            this.ribbonPageGroup8.ItemLinks.Add(this.btnTopluStokSayim, "T");
            this.ribbonPageGroup8.KeyTip = "İ";
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            resources.ApplyResources(this.ribbonPageGroup8, "ribbonPageGroup8");
            // 
            // Hizmet
            // 
            this.Hizmet.ItemLinks.Add(this.btnHizmetKaydi, "HZ");
            this.Hizmet.ItemLinks.Add(this.btnHizmetListesi, "HM");
            this.Hizmet.KeyTip = "Hİ";
            this.Hizmet.Name = "Hizmet";
            resources.ApplyResources(this.Hizmet, "Hizmet");
            // 
            // AmbarGirisCikis
            // 
            this.AmbarGirisCikis.ItemLinks.Add(this.barButtonItem31, "AB");
            this.AmbarGirisCikis.ItemLinks.Add(this.barButtonItem32, "AA");
            this.AmbarGirisCikis.ItemLinks.Add(this.barButtonItem33, "AR");
            this.AmbarGirisCikis.KeyTip = "AM";
            this.AmbarGirisCikis.Name = "AmbarGirisCikis";
            resources.ApplyResources(this.AmbarGirisCikis, "AmbarGirisCikis");
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.btnStokRapor, "R");
            this.ribbonPageGroup10.KeyTip = "1";
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            // 
            // RenkBeden
            // 
            this.RenkBeden.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("RenkBeden.Appearance.Font")));
            this.RenkBeden.Appearance.Options.UseFont = true;
            this.RenkBeden.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup53,
            this.ribbonPageGroup52});
            this.RenkBeden.KeyTip = "RB";
            this.RenkBeden.Name = "RenkBeden";
            resources.ApplyResources(this.RenkBeden, "RenkBeden");
            this.RenkBeden.Visible = false;
            // 
            // ribbonPageGroup53
            // 
            this.ribbonPageGroup53.ItemLinks.Add(this.btnModelListesi, "MO");
            this.ribbonPageGroup53.KeyTip = "L";
            this.ribbonPageGroup53.Name = "ribbonPageGroup53";
            resources.ApplyResources(this.ribbonPageGroup53, "ribbonPageGroup53");
            // 
            // ribbonPageGroup52
            // 
            this.ribbonPageGroup52.ItemLinks.Add(this.btnModelKarti, "MD");
            this.ribbonPageGroup52.ItemLinks.Add(this.btnBoyutListesi, "B");
            this.ribbonPageGroup52.KeyTip = "T";
            this.ribbonPageGroup52.Name = "ribbonPageGroup52";
            resources.ApplyResources(this.ribbonPageGroup52, "ribbonPageGroup52");
            // 
            // Depo
            // 
            this.Depo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Depo.Appearance.Font")));
            this.Depo.Appearance.Options.UseFont = true;
            this.Depo.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup11,
            this.ribbonPageGroup12,
            this.ribbonPageGroup13});
            this.Depo.KeyTip = "DE";
            this.Depo.Name = "Depo";
            resources.ApplyResources(this.Depo, "Depo");
            this.Depo.Visible = false;
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem21, "DE");
            this.ribbonPageGroup11.KeyTip = "K";
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            resources.ApplyResources(this.ribbonPageGroup11, "ribbonPageGroup11");
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.barButtonItem22, "DP");
            this.ribbonPageGroup12.KeyTip = "İ";
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            resources.ApplyResources(this.ribbonPageGroup12, "ribbonPageGroup12");
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.ItemLinks.Add(this.barSubItem4, "RP");
            this.ribbonPageGroup13.KeyTip = "RA";
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            resources.ApplyResources(this.ribbonPageGroup13, "ribbonPageGroup13");
            // 
            // Kasa
            // 
            this.Kasa.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Kasa.Appearance.Font")));
            this.Kasa.Appearance.Options.UseFont = true;
            this.Kasa.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup14,
            this.ribbonPageGroup15,
            this.ribbonPageGroup16});
            this.Kasa.KeyTip = "K";
            this.Kasa.Name = "Kasa";
            resources.ApplyResources(this.Kasa, "Kasa");
            this.Kasa.Visible = false;
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.ItemLinks.Add(this.btnKasaTanimlama, "KS");
            this.ribbonPageGroup14.KeyTip = "KA";
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            resources.ApplyResources(this.ribbonPageGroup14, "ribbonPageGroup14");
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.ItemLinks.Add(this.btnKasaHareketi, "KH");
            this.ribbonPageGroup15.ItemLinks.Add(this.btnKasaHareketListesi, "KR");
            this.ribbonPageGroup15.ItemLinks.Add(this.btnKasaTransferi, "KT");
            this.ribbonPageGroup15.KeyTip = "İ";
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            resources.ApplyResources(this.ribbonPageGroup15, "ribbonPageGroup15");
            // 
            // ribbonPageGroup16
            // 
            this.ribbonPageGroup16.ItemLinks.Add(this.btnKasaRapor, "RP");
            this.ribbonPageGroup16.KeyTip = "RA";
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            resources.ApplyResources(this.ribbonPageGroup16, "ribbonPageGroup16");
            // 
            // CekSenet
            // 
            this.CekSenet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("CekSenet.Appearance.Font")));
            this.CekSenet.Appearance.Options.UseFont = true;
            this.CekSenet.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup17});
            this.CekSenet.KeyTip = "Ç";
            this.CekSenet.Name = "CekSenet";
            resources.ApplyResources(this.CekSenet, "CekSenet");
            this.CekSenet.Visible = false;
            // 
            // ribbonPageGroup17
            // 
            this.ribbonPageGroup17.ItemLinks.Add(this.btnCekSenet, "ÇE");
            this.ribbonPageGroup17.ItemLinks.Add(this.btnCekSenetListesi, "ÇK");
            this.ribbonPageGroup17.KeyTip = "K";
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            resources.ApplyResources(this.ribbonPageGroup17, "ribbonPageGroup17");
            // 
            // TalepTeklif
            // 
            this.TalepTeklif.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("TalepTeklif.Appearance.Font")));
            this.TalepTeklif.Appearance.Options.UseFont = true;
            this.TalepTeklif.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup19});
            this.TalepTeklif.KeyTip = "TL";
            this.TalepTeklif.Name = "TalepTeklif";
            resources.ApplyResources(this.TalepTeklif, "TalepTeklif");
            this.TalepTeklif.Visible = false;
            // 
            // ribbonPageGroup19
            // 
            this.ribbonPageGroup19.ItemLinks.Add(this.btnTalep, "TL");
            this.ribbonPageGroup19.ItemLinks.Add(this.btnTeklif, "TE");
            this.ribbonPageGroup19.ItemLinks.Add(this.btnTalepTeklifListesi, "TP");
            this.ribbonPageGroup19.KeyTip = "TA";
            this.ribbonPageGroup19.Name = "ribbonPageGroup19";
            resources.ApplyResources(this.ribbonPageGroup19, "ribbonPageGroup19");
            // 
            // Siparis
            // 
            this.Siparis.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("Siparis.Appearance.Font")));
            this.Siparis.Appearance.Options.UseFont = true;
            this.Siparis.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup37,
            this.ribbonPageGroup39});
            this.Siparis.KeyTip = "Sİ";
            this.Siparis.Name = "Siparis";
            resources.ApplyResources(this.Siparis, "Siparis");
            this.Siparis.Visible = false;
            // 
            // ribbonPageGroup37
            // 
            this.ribbonPageGroup37.ItemLinks.Add(this.btnMusteriSiparisi, "A");
            this.ribbonPageGroup37.ItemLinks.Add(this.btnSaticiSiparisi, "V");
            this.ribbonPageGroup37.ItemLinks.Add(this.btnSiparisListesi, "SP");
            this.ribbonPageGroup37.KeyTip = "Sİ";
            this.ribbonPageGroup37.Name = "ribbonPageGroup37";
            resources.ApplyResources(this.ribbonPageGroup37, "ribbonPageGroup37");
            // 
            // ribbonPageGroup39
            // 
            this.ribbonPageGroup39.ItemLinks.Add(this.barSubItem7, "R");
            this.ribbonPageGroup39.KeyTip = "0";
            this.ribbonPageGroup39.Name = "ribbonPageGroup39";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ribbonPage2.Appearance.Font")));
            this.ribbonPage2.Appearance.Options.UseFont = true;
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup43,
            this.ribbonPageGroup48});
            this.ribbonPage2.KeyTip = "İ";
            this.ribbonPage2.Name = "ribbonPage2";
            resources.ApplyResources(this.ribbonPage2, "ribbonPage2");
            this.ribbonPage2.Visible = false;
            // 
            // ribbonPageGroup43
            // 
            this.ribbonPageGroup43.ItemLinks.Add(this.btnSatisIrsaliyesi, "S");
            this.ribbonPageGroup43.ItemLinks.Add(this.btnAlısIrsaliyesi, "A");
            this.ribbonPageGroup43.ItemLinks.Add(this.btnIrsalıyeListesi, "İS");
            this.ribbonPageGroup43.KeyTip = "İR";
            this.ribbonPageGroup43.Name = "ribbonPageGroup43";
            resources.ApplyResources(this.ribbonPageGroup43, "ribbonPageGroup43");
            // 
            // ribbonPageGroup48
            // 
            this.ribbonPageGroup48.ItemLinks.Add(this.btnTopluIrsaliyeFaturalastirma, "T");
            this.ribbonPageGroup48.KeyTip = "İŞ";
            this.ribbonPageGroup48.Name = "ribbonPageGroup48";
        }
    }
}
