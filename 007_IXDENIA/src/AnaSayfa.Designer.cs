using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace IXDENIA
{
    partial class AnaSayfa
    {
        #region Windows Form Designer generated code

        void InitializeComponent()
        {
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, null, true, true);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnaSayfa));
            this.anaMenu = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnHizliCariBul = new DevExpress.XtraBars.BarButtonItem();
            this.lbKullanici = new DevExpress.XtraBars.BarStaticItem();
            this.lbSube = new DevExpress.XtraBars.BarStaticItem();
            this.btnCariKart = new DevExpress.XtraBars.BarButtonItem();
            this.btnCariListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlasiyerKayit = new DevExpress.XtraBars.BarButtonItem();
            this.btnAnlasmaliCariler = new DevExpress.XtraBars.BarButtonItem();
            this.btnCariVirman = new DevExpress.XtraBars.BarButtonItem();
            this.btnCariHareketi = new DevExpress.XtraBars.BarButtonItem();
            this.btnCariHareketListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnCariRapor = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem27 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem41 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCariNot = new DevExpress.XtraBars.BarButtonItem();
            this.btnYaslandirmaGunBazli = new DevExpress.XtraBars.BarButtonItem();
            this.btnHizliStokBul = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokKaydi = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokEtiketBesimi = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokMuhasebeKodlari = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokListeFiyatlari = new DevExpress.XtraBars.BarButtonItem();
            this.btnHizmetKaydi = new DevExpress.XtraBars.BarButtonItem();
            this.btnHizmetListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokHareketleri = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokHareketListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokBirlestirme = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokSayim = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokRapor = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem40 = new DevExpress.XtraBars.BarButtonItem();
            this.btnAylikHaftalikStokRaporu = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokFiyatDegisenler = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokKarZararRaporu = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem74 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.btnKasaTanimlama = new DevExpress.XtraBars.BarButtonItem();
            this.btnKasaHareketi = new DevExpress.XtraBars.BarButtonItem();
            this.btnKasaTransferi = new DevExpress.XtraBars.BarButtonItem();
            this.btnKasaRapor = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem57 = new DevExpress.XtraBars.BarButtonItem();
            this.btnHareketliDepoRaporu = new DevExpress.XtraBars.BarButtonItem();
            this.btnDepoBakiyeRaporu2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCekSenet = new DevExpress.XtraBars.BarButtonItem();
            this.btnCekSenetListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnSatisFaturasi = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlisFaturasi = new DevExpress.XtraBars.BarButtonItem();
            this.btnFaturaListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnSatisIssaliyesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlisIrsaliyeleri = new DevExpress.XtraBars.BarButtonItem();
            this.btnIrsaliteListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnMasrafFisi = new DevExpress.XtraBars.BarButtonItem();
            this.btnMasrafFisListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnFaturaRapor = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem62 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem64 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFaturaKarlilikRaporu2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFaturaBazliYaslandirma = new DevExpress.XtraBars.BarButtonItem();
            this.btnFaturaBazliYaslandirmaGunBazli = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem36 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGenelAyarlar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem38 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem39 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.btnBankaTanimlama = new DevExpress.XtraBars.BarButtonItem();
            this.btnBankaHareketi = new DevExpress.XtraBars.BarButtonItem();
            this.btnBankaHavaleEftIslemleri = new DevExpress.XtraBars.BarButtonItem();
            this.btnKrediIslemleri = new DevExpress.XtraBars.BarButtonItem();
            this.btnServisKaydi1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnRandevuKaydi = new DevExpress.XtraBars.BarButtonItem();
            this.btnRandevuListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnBakimSozlesmesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnSozlesmeListesi = new DevExpress.XtraBars.BarButtonItem();
            this.cbAcikFormlar = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barButtonItem54 = new DevExpress.XtraBars.BarButtonItem();
            this.btnServisListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnServisFaturalastir = new DevExpress.XtraBars.BarButtonItem();
            this.btnServisIrsaliyelestir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem28 = new DevExpress.XtraBars.BarButtonItem();
            this.btnSirketDegisikligi = new DevExpress.XtraBars.BarButtonItem();
            this.rgbiSkins = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.btnOturumuKapat = new DevExpress.XtraBars.BarButtonItem();
            this.btnOzelAlan = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.btnBankaListesi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.btnIslemler = new DevExpress.XtraBars.BarButtonItem();
            this.btnKasaHareketListesi = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.skinRibbonGalleryBarItem1 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.btnAktarimlar = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem29 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnFaturaAktarim = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem9 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem30 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonGalleryBarItem1 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.btnKisayolBelirle = new DevExpress.XtraBars.BarButtonItem();
            this.btnHizliSatis = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokKarlilikRaporu = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.btnMusteriSiparisi = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaticiSiparisi = new DevExpress.XtraBars.BarButtonItem();
            this.btnSiparisListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnServisRapor = new DevExpress.XtraBars.BarSubItem();
            this.HizliSatisRapor = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem59 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.btnKaydedilmisRaporlar = new DevExpress.XtraBars.BarSubItem();
            this.Raporlar = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.btnKullaniciAyarlari = new DevExpress.XtraBars.BarButtonItem();
            this.btnCallerIDAramaListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnUzaktanYardim = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem31 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem32 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem33 = new DevExpress.XtraBars.BarButtonItem();
            this.btnReceteKaydi = new DevExpress.XtraBars.BarButtonItem();
            this.btnSerbestUretimSonuKaydi = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem34 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem35 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem37 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem42 = new DevExpress.XtraBars.BarButtonItem();
            this.btnUretimRapor = new DevExpress.XtraBars.BarButtonItem();
            this.btnAltMamulRaporu = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem43 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem44 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem45 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem46 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem47 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem48 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem49 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGoogleTakvim = new DevExpress.XtraBars.BarButtonItem();
            this.btnBankaHaraketListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnCariTaksit = new DevExpress.XtraBars.BarButtonItem();
            this.btnOzelAyarlar = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem50 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem51 = new DevExpress.XtraBars.BarButtonItem();
            this.btnSatisIrsaliyesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlısIrsaliyesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnIrsalıyeListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnCariTaksitOde = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem52 = new DevExpress.XtraBars.BarButtonItem();
            this.btnTalep = new DevExpress.XtraBars.BarButtonItem();
            this.btnTeklif = new DevExpress.XtraBars.BarButtonItem();
            this.btnTalepTeklifListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnKrediListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnRaporlamaTest = new DevExpress.XtraBars.BarButtonItem();
            this.btnKrediKartiTaksidi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem55 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem56 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem58 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem60 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem61 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem63 = new DevExpress.XtraBars.BarButtonItem();
            this.btnTopluUretim = new DevExpress.XtraBars.BarButtonItem();
            this.btnTopluStokSayim = new DevExpress.XtraBars.BarButtonItem();
            this.btnRestaurant = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem66 = new DevExpress.XtraBars.BarButtonItem();
            this.btnYemekSepeti = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem65 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem53 = new DevExpress.XtraBars.BarButtonItem();
            this.btnVeriAktarım = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokBazliFaturaRaporu = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem67 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem68 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFinansalIslemMerkezi = new DevExpress.XtraBars.BarButtonItem();
            this.btnFinansalIslemListesi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem69 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem70 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCalc = new DevExpress.XtraBars.BarButtonItem();
            this.btnGalbelixMind = new DevExpress.XtraBars.BarButtonItem();
            this.btnBankaProvizyonRaporu = new DevExpress.XtraBars.BarButtonItem();
            this.btnBankaHareketRaporu = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem71 = new DevExpress.XtraBars.BarButtonItem();
            this.btnGunlukIslemRaporu = new DevExpress.XtraBars.BarButtonItem();
            this.btnGrafikselFinansalAnalizRaporu = new DevExpress.XtraBars.BarButtonItem();
            this.btnCariFinansalAnaliz = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokFinansalAnaliz = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem10 = new DevExpress.XtraBars.BarSubItem();
            this.btnSMSAyarlari = new DevExpress.XtraBars.BarButtonItem();
            this.btnSMSGonderim = new DevExpress.XtraBars.BarButtonItem();
            this.btnSMSListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnTopluIrsaliyeFaturalastirma = new DevExpress.XtraBars.BarButtonItem();
            this.btnMusteriListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnTaksitliSatis = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem11 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem75 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem76 = new DevExpress.XtraBars.BarButtonItem();
            this.btnTaksitBorcuGecikenler = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem77 = new DevExpress.XtraBars.BarButtonItem();
            this.btnAvukataVerilenler = new DevExpress.XtraBars.BarButtonItem();
            this.btnTaksitAlacakRaporu = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem12 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem79 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem80 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem81 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem82 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem83 = new DevExpress.XtraBars.BarButtonItem();
            this.btnBoyutListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnModelKarti = new DevExpress.XtraBars.BarButtonItem();
            this.btnModelListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnFaturaAktarim = new DevExpress.XtraBars.BarButtonItem();
            this.btnSubedenVeriAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnBirimBarkodEtiket = new DevExpress.XtraBars.BarButtonItem();
            this.btnYedeklemeAyarlari = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem13 = new DevExpress.XtraBars.BarSubItem();
            this.btnStokSeriTakibi = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokOzelRaporlama = new DevExpress.XtraBars.BarButtonItem();
            this.btnCariBazlıStokRaporu = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem84 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem72 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem73 = new DevExpress.XtraBars.BarButtonItem();
            this.btnKrediRaporu = new DevExpress.XtraBars.BarButtonItem();
            this.btnInspector = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdm = new DevExpress.XtraBars.BarButtonItem();
            this.btnGetirYemek = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdmInteraktif = new DevExpress.XtraBars.BarButtonItem();
            this.btnTrendyolYemek = new DevExpress.XtraBars.BarButtonItem();
            this.btnOnlineSiparis = new DevExpress.XtraBars.BarButtonItem();
            this.MenuAna = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup22 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup28 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbgKisayollar = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup55 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Finansal = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Cari = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Taksit = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup49 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup51 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup50 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Stok = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Hizmet = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.AmbarGirisCikis = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RenkBeden = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup53 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup52 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Depo = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Kasa = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup16 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.CekSenet = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup17 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TalepTeklif = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup19 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Siparis = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup37 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup39 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup43 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup48 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Fatura = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup18 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup20 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup21 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup54 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Servis = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup29 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup30 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup34 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup35 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup31 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Banka = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup26 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup27 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup25 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Uretim = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup41 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup42 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.HizliSatis = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup38 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Restaurant = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup44 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup45 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Doviz = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup24 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.YkTerazi = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup46 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.EDonusum = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup40 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Ayarlar = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup32 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup23 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup36 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup33 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup47 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemFontEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.timerKullaniciKontrol = new System.Windows.Forms.Timer();
            this.timerDovizKontrol = new System.Windows.Forms.Timer();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager();
            ((System.ComponentModel.ISupportInitialize)(this.anaMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // anaMenu
            // 
            this.anaMenu.ApplicationButtonImageOptions.Image = global::IXDENIA.Properties.Resources.logo_32x32;
            this.anaMenu.AutoSizeItems = true;
            this.anaMenu.ExpandCollapseItem.Id = 0;
            resources.ApplyResources(this.anaMenu, "anaMenu");
            this.anaMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.anaMenu.ExpandCollapseItem,
            this.btnHizliCariBul,
            this.lbKullanici,
            this.lbSube,
            this.btnCariKart,
            this.btnCariListesi,
            this.btnPlasiyerKayit,
            this.btnAnlasmaliCariler,
            this.btnCariVirman,
            this.btnCariHareketi,
            this.btnCariHareketListesi,
            this.btnCariRapor,
            this.btnHizliStokBul,
            this.btnStokKaydi,
            this.btnStokListesi,
            this.btnStokEtiketBesimi,
            this.btnStokMuhasebeKodlari,
            this.btnStokListeFiyatlari,
            this.btnHizmetKaydi,
            this.btnHizmetListesi,
            this.btnStokHareketleri,
            this.btnStokHareketListesi,
            this.btnStokBirlestirme,
            this.btnStokSayim,
            this.btnStokRapor,
            this.barButtonItem21,
            this.barButtonItem22,
            this.btnKasaTanimlama,
            this.btnKasaHareketi,
            this.btnKasaTransferi,
            this.btnKasaRapor,
            this.barSubItem4,
            this.btnCekSenet,
            this.btnCekSenetListesi,
            this.btnSatisFaturasi,
            this.btnAlisFaturasi,
            this.btnFaturaListesi,
            this.btnSatisIssaliyesi,
            this.btnAlisIrsaliyeleri,
            this.btnIrsaliteListesi,
            this.btnMasrafFisi,
            this.btnMasrafFisListesi,
            this.btnFaturaRapor,
            this.barButtonItem36,
            this.btnGenelAyarlar,
            this.barButtonItem38,
            this.barButtonItem39,
            this.barSubItem6,
            this.btnBankaTanimlama,
            this.btnBankaHareketi,
            this.btnBankaHavaleEftIslemleri,
            this.btnKrediIslemleri,
            this.btnServisKaydi1,
            this.btnRandevuKaydi,
            this.btnRandevuListesi,
            this.btnBakimSozlesmesi,
            this.btnSozlesmeListesi,
            this.cbAcikFormlar,
            this.barButtonItem54,
            this.btnServisListesi,
            this.btnServisFaturalastir,
            this.btnServisIrsaliyelestir,
            this.barButtonItem14,
            this.barButtonItem28,
            this.btnSirketDegisikligi,
            this.rgbiSkins,
            this.btnOturumuKapat,
            this.btnOzelAlan,
            this.barButtonItem5,
            this.barButtonItem11,
            this.btnBankaListesi,
            this.barButtonItem6,
            this.btnIslemler,
            this.btnKasaHareketListesi,
            this.barEditItem1,
            this.skinRibbonGalleryBarItem1,
            this.barButtonItem18,
            this.btnAktarimlar,
            this.barButtonItem19,
            this.barButtonItem20,
            this.barSubItem8,
            this.barButtonItem29,
            this.barSubItem9,
            this.barButtonItem30,
            this.barButtonItem23,
            this.ribbonGalleryBarItem1,
            this.btnKisayolBelirle,
            this.barButtonItem2,
            this.barSubItem1,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem7,
            this.btnHizliSatis,
            this.barButtonItem1,
            this.barButtonItem8,
            this.barButtonItem9,
            this.btnStokKarlilikRaporu,
            this.barButtonItem10,
            this.barButtonItem12,
            this.barButtonItem13,
            this.btnMusteriSiparisi,
            this.btnSaticiSiparisi,
            this.btnSiparisListesi,
            this.btnServisRapor,
            this.HizliSatisRapor,
            this.barButtonItem15,
            this.barSubItem7,
            this.barButtonItem16,
            this.barButtonItem17,
            this.btnKaydedilmisRaporlar,
            this.Raporlar,
            this.barButtonItem24,
            this.barButtonItem25,
            this.barButtonItem26,
            this.barButtonItem27,
            this.btnKullaniciAyarlari,
            this.btnCallerIDAramaListesi,
            this.btnUzaktanYardim,
            this.barButtonItem31,
            this.barButtonItem32,
            this.barButtonItem33,
            this.btnReceteKaydi,
            this.btnSerbestUretimSonuKaydi,
            this.barSubItem2,
            this.barButtonItem34,
            this.barButtonItem35,
            this.barButtonItem37,
            this.barButtonItem40,
            this.barButtonItem41,
            this.barSubItem3,
            this.barButtonItem42,
            this.barButtonItem43,
            this.barButtonItem44,
            this.barButtonItem45,
            this.barButtonItem46,
            this.barButtonItem47,
            this.barButtonItem48,
            this.barButtonItem49,
            this.btnGoogleTakvim,
            this.btnBankaHaraketListesi,
            this.btnCariTaksit,
            this.btnOzelAyarlar,
            this.barButtonItem50,
            this.barButtonItem51,
            this.btnSatisIrsaliyesi,
            this.btnAlısIrsaliyesi,
            this.btnIrsalıyeListesi,
            this.btnCariTaksitOde,
            this.barButtonItem52,
            this.btnTalep,
            this.btnTeklif,
            this.btnTalepTeklifListesi,
            this.btnKrediListesi,
            this.btnRaporlamaTest,
            this.btnKrediKartiTaksidi,
            this.barButtonItem55,
            this.barButtonItem56,
            this.barButtonItem57,
            this.barButtonItem58,
            this.barButtonItem59,
            this.barButtonItem60,
            this.barButtonItem61,
            this.barButtonItem62,
            this.barButtonItem63,
            this.barButtonItem64,
            this.btnTopluUretim,
            this.btnTopluStokSayim,
            this.btnRestaurant,
            this.barButtonItem66,
            this.btnYemekSepeti,
            this.barButtonItem65,
            this.barSubItem5,
            this.barButtonItem53,
            this.btnVeriAktarım,
            this.btnStokBazliFaturaRaporu,
            this.barButtonItem67,
            this.barButtonItem68,
            this.btnFinansalIslemMerkezi,
            this.btnFinansalIslemListesi,
            this.barButtonItem69,
            this.barButtonItem70,
            this.btnCalc,
            this.btnGalbelixMind,
            this.btnBankaProvizyonRaporu,
            this.btnBankaHareketRaporu,
            this.barButtonItem71,
            this.btnGunlukIslemRaporu,
            this.btnGrafikselFinansalAnalizRaporu,
            this.btnHareketliDepoRaporu,
            this.btnCariFinansalAnaliz,
            this.btnStokFinansalAnaliz,
            this.barSubItem10,
            this.btnSMSAyarlari,
            this.btnSMSGonderim,
            this.btnCariNot,
            this.btnAylikHaftalikStokRaporu,
            this.btnTopluIrsaliyeFaturalastirma,
            this.btnMusteriListesi,
            this.btnTaksitliSatis,
            this.barSubItem11,
            this.btnTaksitAlacakRaporu,
            this.btnTaksitBorcuGecikenler,
            this.barButtonItem75,
            this.barButtonItem76,
            this.barButtonItem77,
            this.btnAvukataVerilenler,
            this.barSubItem12,
            this.barButtonItem79,
            this.barButtonItem80,
            this.barButtonItem81,
            this.barButtonItem82,
            this.barButtonItem83,
            this.btnBoyutListesi,
            this.btnModelKarti,
            this.btnModelListesi,
            this.btnStokFiyatDegisenler,
            this.btnStokKarZararRaporu,
            this.btnSMSListesi,
            this.btnFaturaAktarim,
            this.btnSubedenVeriAktar,
            this.btnBirimBarkodEtiket,
            this.btnYedeklemeAyarlari,
            this.barSubItem13,
            this.btnStokSeriTakibi,
            this.barButtonItem72,
            this.btnStokOzelRaporlama,
            this.btnDepoBakiyeRaporu2,
            this.btnFaturaKarlilikRaporu2,
            this.barButtonItem73,
            this.barButtonItem74,
            this.btnKrediRaporu,
            this.btnCariBazlıStokRaporu,
            this.btnYaslandirmaGunBazli,
            this.btnFaturaBazliYaslandirma,
            this.btnFaturaBazliYaslandirmaGunBazli,
            this.btnInspector,
            this.barButtonItem84,
            this.btnEdm,
            this.barBtnFaturaAktarim,
            this.btnUretimRapor,
            this.btnAltMamulRaporu,
            this.btnGetirYemek,
            this.btnEdmInteraktif,
            this.btnTrendyolYemek,
            this.btnOnlineSiparis});
            this.anaMenu.MaxItemId = 58;
            this.anaMenu.Name = "anaMenu";
            this.anaMenu.PageHeaderItemLinks.Add(this.btnInspector);
            this.anaMenu.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.MenuAna,
            this.Finansal,
            this.Cari,
            this.Taksit,
            this.Stok,
            this.RenkBeden,
            this.Depo,
            this.Kasa,
            this.CekSenet,
            this.TalepTeklif,
            this.Siparis,
            this.ribbonPage2,
            this.Fatura,
            this.Servis,
            this.Banka,
            this.Uretim,
            this.HizliSatis,
            this.Restaurant,
            this.Doviz,
            this.YkTerazi,
            this.EDonusum,
            this.Ayarlar});
            this.anaMenu.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemTimeEdit1,
            this.repositoryItemPictureEdit1,
            this.repositoryItemFontEdit1,
            this.repositoryItemProgressBar1});
            this.anaMenu.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.anaMenu.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.True;
            this.anaMenu.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.anaMenu.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.anaMenu.StatusBar = this.ribbonStatusBar;
            this.anaMenu.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnHizliCariBul
            // 
            this.btnHizliCariBul.Id = 1;
            this.btnHizliCariBul.Name = "btnHizliCariBul";
            // 
            // lbKullanici
            // 
            resources.ApplyResources(this.lbKullanici, "lbKullanici");
            this.lbKullanici.Id = 2;
            this.lbKullanici.Name = "lbKullanici";
            // 
            // lbSube
            // 
            resources.ApplyResources(this.lbSube, "lbSube");
            this.lbSube.Id = 3;
            this.lbSube.Name = "lbSube";
            // 
            // btnCariKart
            // 
            resources.ApplyResources(this.btnCariKart, "btnCariKart");
            this.btnCariKart.Id = 5;
            this.btnCariKart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCariKart.ImageOptions.Image")));
            this.btnCariKart.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCariKart.ImageOptions.LargeImage")));
            this.btnCariKart.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnCariKart.ItemAppearance.Normal.Font")));
            this.btnCariKart.ItemAppearance.Normal.Options.UseFont = true;
            this.btnCariKart.Name = "btnCariKart";
            this.btnCariKart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnCariListesi
            // 
            resources.ApplyResources(this.btnCariListesi, "btnCariListesi");
            this.btnCariListesi.Id = 6;
            this.btnCariListesi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCariListesi.ImageOptions.Image")));
            this.btnCariListesi.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCariListesi.ImageOptions.LargeImage")));
            this.btnCariListesi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnCariListesi.ItemAppearance.Normal.Font")));
            this.btnCariListesi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnCariListesi.Name = "btnCariListesi";
            this.btnCariListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // btnPlasiyerKayit
            // 
            resources.ApplyResources(this.btnPlasiyerKayit, "btnPlasiyerKayit");
            this.btnPlasiyerKayit.Id = 7;
            this.btnPlasiyerKayit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPlasiyerKayit.ImageOptions.Image")));
            this.btnPlasiyerKayit.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPlasiyerKayit.ImageOptions.LargeImage")));
            this.btnPlasiyerKayit.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnPlasiyerKayit.ItemAppearance.Normal.Font")));
            this.btnPlasiyerKayit.ItemAppearance.Normal.Options.UseFont = true;
            this.btnPlasiyerKayit.Name = "btnPlasiyerKayit";
            this.btnPlasiyerKayit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // btnAnlasmaliCariler
            // 
            resources.ApplyResources(this.btnAnlasmaliCariler, "btnAnlasmaliCariler");
            this.btnAnlasmaliCariler.Id = 8;
            this.btnAnlasmaliCariler.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.anlaşma;
            this.btnAnlasmaliCariler.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnAnlasmaliCariler.ItemAppearance.Normal.Font")));
            this.btnAnlasmaliCariler.ItemAppearance.Normal.Options.UseFont = true;
            this.btnAnlasmaliCariler.Name = "btnAnlasmaliCariler";
            this.btnAnlasmaliCariler.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnAnlasmaliCariler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAnlasmaliCariler_ItemClick);
            // 
            // btnCariVirman
            // 
            resources.ApplyResources(this.btnCariVirman, "btnCariVirman");
            this.btnCariVirman.Id = 9;
            this.btnCariVirman.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCariVirman.ImageOptions.Image")));
            this.btnCariVirman.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCariVirman.ImageOptions.LargeImage")));
            this.btnCariVirman.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnCariVirman.ItemAppearance.Normal.Font")));
            this.btnCariVirman.ItemAppearance.Normal.Options.UseFont = true;
            this.btnCariVirman.Name = "btnCariVirman";
            this.btnCariVirman.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCariVirman_ItemClick);
            // 
            // btnCariHareketi
            // 
            resources.ApplyResources(this.btnCariHareketi, "btnCariHareketi");
            this.btnCariHareketi.Id = 10;
            this.btnCariHareketi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCariHareketi.ImageOptions.Image")));
            this.btnCariHareketi.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCariHareketi.ImageOptions.LargeImage")));
            this.btnCariHareketi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnCariHareketi.ItemAppearance.Normal.Font")));
            this.btnCariHareketi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnCariHareketi.Name = "btnCariHareketi";
            this.btnCariHareketi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // btnCariHareketListesi
            // 
            resources.ApplyResources(this.btnCariHareketListesi, "btnCariHareketListesi");
            this.btnCariHareketListesi.Id = 11;
            this.btnCariHareketListesi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCariHareketListesi.ImageOptions.Image")));
            this.btnCariHareketListesi.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCariHareketListesi.ImageOptions.LargeImage")));
            this.btnCariHareketListesi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnCariHareketListesi.ItemAppearance.Normal.Font")));
            this.btnCariHareketListesi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnCariHareketListesi.Name = "btnCariHareketListesi";
            this.btnCariHareketListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // btnCariRapor
            // 
            resources.ApplyResources(this.btnCariRapor, "btnCariRapor");
            this.btnCariRapor.Id = 13;
            this.btnCariRapor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCariRapor.ImageOptions.Image")));
            this.btnCariRapor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCariRapor.ImageOptions.LargeImage")));
            this.btnCariRapor.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnCariRapor.ItemAppearance.Normal.Font")));
            this.btnCariRapor.ItemAppearance.Normal.Options.UseFont = true;
            this.btnCariRapor.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem27),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem41),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCariNot),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnYaslandirmaGunBazli)});
            this.btnCariRapor.Name = "btnCariRapor";
            // 
            // barButtonItem27
            // 
            resources.ApplyResources(this.barButtonItem27, "barButtonItem27");
            this.barButtonItem27.Id = 170;
            this.barButtonItem27.Name = "barButtonItem27";
            this.barButtonItem27.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem27_ItemClick);
            // 
            // barButtonItem41
            // 
            resources.ApplyResources(this.barButtonItem41, "barButtonItem41");
            this.barButtonItem41.Id = 188;
            this.barButtonItem41.Name = "barButtonItem41";
            this.barButtonItem41.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem41_ItemClick);
            // 
            // btnCariNot
            // 
            resources.ApplyResources(this.btnCariNot, "btnCariNot");
            this.btnCariNot.Id = 35;
            this.btnCariNot.Name = "btnCariNot";
            this.btnCariNot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCariNot_ItemClick);
            // 
            // btnYaslandirmaGunBazli
            // 
            resources.ApplyResources(this.btnYaslandirmaGunBazli, "btnYaslandirmaGunBazli");
            this.btnYaslandirmaGunBazli.Id = 41;
            this.btnYaslandirmaGunBazli.Name = "btnYaslandirmaGunBazli";
            this.btnYaslandirmaGunBazli.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYaslandirmaGunBazli_ItemClick);
            // 
            // btnHizliStokBul
            // 
            resources.ApplyResources(this.btnHizliStokBul, "btnHizliStokBul");
            this.btnHizliStokBul.Id = 14;
            this.btnHizliStokBul.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnHizliStokBul.ImageOptions.Image")));
            this.btnHizliStokBul.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnHizliStokBul.ImageOptions.LargeImage")));
            this.btnHizliStokBul.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnHizliStokBul.ItemAppearance.Normal.Font")));
            this.btnHizliStokBul.ItemAppearance.Normal.Options.UseFont = true;
            this.btnHizliStokBul.Name = "btnHizliStokBul";
            // 
            // btnStokKaydi
            // 
            resources.ApplyResources(this.btnStokKaydi, "btnStokKaydi");
            this.btnStokKaydi.Id = 15;
            this.btnStokKaydi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStokKaydi.ImageOptions.Image")));
            this.btnStokKaydi.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnStokKaydi.ImageOptions.LargeImage")));
            this.btnStokKaydi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnStokKaydi.ItemAppearance.Normal.Font")));
            this.btnStokKaydi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnStokKaydi.Name = "btnStokKaydi";
            this.btnStokKaydi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
            // 
            // btnStokListesi
            // 
            resources.ApplyResources(this.btnStokListesi, "btnStokListesi");
            this.btnStokListesi.Id = 16;
            this.btnStokListesi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStokListesi.ImageOptions.Image")));
            this.btnStokListesi.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnStokListesi.ImageOptions.LargeImage")));
            this.btnStokListesi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnStokListesi.ItemAppearance.Normal.Font")));
            this.btnStokListesi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnStokListesi.Name = "btnStokListesi";
            this.btnStokListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick);
            // 
            // btnStokEtiketBesimi
            // 
            resources.ApplyResources(this.btnStokEtiketBesimi, "btnStokEtiketBesimi");
            this.btnStokEtiketBesimi.Id = 17;
            this.btnStokEtiketBesimi.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.stoketiket_48x48;
            this.btnStokEtiketBesimi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnStokEtiketBesimi.ItemAppearance.Normal.Font")));
            this.btnStokEtiketBesimi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnStokEtiketBesimi.Name = "btnStokEtiketBesimi";
            this.btnStokEtiketBesimi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokEtiketBasimi_ItemClick);
            // 
            // btnStokMuhasebeKodlari
            // 
            resources.ApplyResources(this.btnStokMuhasebeKodlari, "btnStokMuhasebeKodlari");
            this.btnStokMuhasebeKodlari.Id = 18;
            this.btnStokMuhasebeKodlari.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.menu_muhasebe;
            this.btnStokMuhasebeKodlari.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnStokMuhasebeKodlari.ItemAppearance.Normal.Font")));
            this.btnStokMuhasebeKodlari.ItemAppearance.Normal.Options.UseFont = true;
            this.btnStokMuhasebeKodlari.Name = "btnStokMuhasebeKodlari";
            this.btnStokMuhasebeKodlari.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnStokListeFiyatlari
            // 
            resources.ApplyResources(this.btnStokListeFiyatlari, "btnStokListeFiyatlari");
            this.btnStokListeFiyatlari.Id = 19;
            this.btnStokListeFiyatlari.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.fiyatlistesi_48x48;
            this.btnStokListeFiyatlari.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnStokListeFiyatlari.ItemAppearance.Normal.Font")));
            this.btnStokListeFiyatlari.ItemAppearance.Normal.Options.UseFont = true;
            this.btnStokListeFiyatlari.Name = "btnStokListeFiyatlari";
            this.btnStokListeFiyatlari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokListeFiyatlari_ItemClick);
            // 
            // btnHizmetKaydi
            // 
            resources.ApplyResources(this.btnHizmetKaydi, "btnHizmetKaydi");
            this.btnHizmetKaydi.Id = 20;
            this.btnHizmetKaydi.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.hizmetkaydi_48x48;
            this.btnHizmetKaydi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnHizmetKaydi.ItemAppearance.Normal.Font")));
            this.btnHizmetKaydi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnHizmetKaydi.Name = "btnHizmetKaydi";
            this.btnHizmetKaydi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HizmetKaydi_ItemClick);
            // 
            // btnHizmetListesi
            // 
            resources.ApplyResources(this.btnHizmetListesi, "btnHizmetListesi");
            this.btnHizmetListesi.Id = 21;
            this.btnHizmetListesi.ImageOptions.LargeImage = global::IXDENIA.Properties.Resources.hizmetlistesi_48x48;
            this.btnHizmetListesi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnHizmetListesi.ItemAppearance.Normal.Font")));
            this.btnHizmetListesi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnHizmetListesi.Name = "btnHizmetListesi";
            this.btnHizmetListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHizmetListesi_ItemClick);
            // 
            // btnStokHareketleri
            // 
            resources.ApplyResources(this.btnStokHareketleri, "btnStokHareketleri");
            this.btnStokHareketleri.Id = 23;
            this.btnStokHareketleri.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStokHareketleri.ImageOptions.Image")));
            this.btnStokHareketleri.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnStokHareketleri.ImageOptions.LargeImage")));
            this.btnStokHareketleri.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnStokHareketleri.ItemAppearance.Normal.Font")));
            this.btnStokHareketleri.ItemAppearance.Normal.Options.UseFont = true;
            this.btnStokHareketleri.Name = "btnStokHareketleri";
            this.btnStokHareketleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem17_ItemClick);
            // 
            // btnStokHareketListesi
            // 
            resources.ApplyResources(this.btnStokHareketListesi, "btnStokHareketListesi");
            this.btnStokHareketListesi.Id = 24;
            this.btnStokHareketListesi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStokHareketListesi.ImageOptions.Image")));
            this.btnStokHareketListesi.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnStokHareketListesi.ImageOptions.LargeImage")));
            this.btnStokHareketListesi.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnStokHareketListesi.ItemAppearance.Normal.Font")));
            this.btnStokHareketListesi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnStokHareketListesi.Name = "btnStokHareketListesi";
            this.btnStokHareketListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokHareketListesi_ItemClick);
            // 
            // btnStokBirlestirme
            // 
            resources.ApplyResources(this.btnStokBirlestirme, "btnStokBirlestirme");
            this.btnStokBirlestirme.Id = 25;
            this.btnStokBirlestirme.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStokBirlestirme.ImageOptions.Image")));
            this.btnStokBirlestirme.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnStokBirlestirme.ImageOptions.LargeImage")));
            this.btnStokBirlestirme.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnStokBirlestirme.ItemAppearance.Normal.Font")));
            this.btnStokBirlestirme.ItemAppearance.Normal.Options.UseFont = true;
            this.btnStokBirlestirme.Name = "btnStokBirlestirme";
            this.btnStokBirlestirme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokBirlestirme_ItemClick);
            // 
            // btnStokSayim
            // 
            resources.ApplyResources(this.btnStokSayim, "btnStokSayim");
            this.btnStokSayim.Id = 26;
            this.btnStokSayim.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStokSayim.ImageOptions.Image")));
            this.btnStokSayim.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnStokSayim.ImageOptions.LargeImage")));
            this.btnStokSayim.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("btnStokSayim.ItemAppearance.Normal.Font")));
            this.btnStokSayim.ItemAppearance.Normal.Options.UseFont = true;
            this.btnStokSayim.Name = "btnStokSayim";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        #endregion
    }
}
