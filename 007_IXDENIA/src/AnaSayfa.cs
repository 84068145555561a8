/*
 * Builds the main ribbon window of the application, and in its constructor prepares the database
 * session before any of the window's controls exist. The constructor first checks the connection
 * settings. Under a debugger it bumps the build number in the project's AssemblyInfo.cs, then
 * derives a short program version and reads an encrypted integer setting from Ayarlar.xml. It then
 * opens the connection and shows the login dialog modally. Only after the dialog closes does it
 * create the shared static SqlCommand and SqlDataAdapter, switch the application to a Turkish
 * culture, build the controls, register skins and hand the tabbed MDI manager to WindowManager. A
 * failure inside the outer try is logged through YKHata.Kaydet, and every later step is left
 * undone.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Diagnostics;
using MineTra.Hata;
using System.Reflection;
using System.IO;
using System.Xml;
using System.Globalization;
using System.ServiceModel;
using IDAyarlar;

using System.IO.Ports;
using DevExpress.UserSkins;
using DevExpress.LookAndFeel;
using BRIRODOR;
using MineTra.DrameRel;
using System.Diagnostics.Contracts;
using MineTra;
using MineTra.Genel;
using System.Management;
using Yedekleme;
using FaturaAktarim;
using DevExpress.XtraBars;

namespace IXDENIA
{
    public partial class AnaSayfa : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Public so that other code holding this form can reach it; nothing in this constructor
        /// assigns it.
        /// </summary>
        public DortaLix.TesterSelsaVik tester;
        /// <summary>
        /// Static, so one command object is shared by every AnaSayfa instance and by any code that
        /// reads AnaSayfa.m_Sorgu. It is only created after the login dialog closes, so code
        /// running during login must not rely on it.
        /// </summary>
        public static SqlCommand m_Sorgu;
        /// <summary>
        /// Static adapter shared in the same way as m_Sorgu and created at the same point, after
        /// login.
        /// </summary>
        public static SqlDataAdapter m_Adapter;
        /// <summary>
        /// Static company information shared across instances; it is not assigned in this
        /// constructor.
        /// </summary>
        public static MineTra.Genel.SirketBilgileri m_Sirket;
        private DevExpress.XtraBars.Ribbon.RibbonControl anaMenu;
        private DevExpress.XtraBars.Ribbon.RibbonPage Cari;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnHizliCariBul;
        private DevExpress.XtraBars.BarStaticItem lbKullanici;
        private DevExpress.XtraBars.BarStaticItem lbSube;
        private DevExpress.XtraBars.Ribbon.RibbonPage MenuAna;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem btnCariKart;
        private DevExpress.XtraBars.BarButtonItem btnCariListesi;
        private DevExpress.XtraBars.BarButtonItem btnPlasiyerKayit;
        private DevExpress.XtraBars.BarButtonItem btnAnlasmaliCariler;
        private DevExpress.XtraBars.BarButtonItem btnCariVirman;
        private DevExpress.XtraBars.BarButtonItem btnCariHareketi;
        private DevExpress.XtraBars.BarButtonItem btnCariHareketListesi;
        private DevExpress.XtraBars.BarSubItem btnCariRapor;
        private DevExpress.XtraBars.BarButtonItem btnHizliStokBul;
        private DevExpress.XtraBars.BarButtonItem btnStokKaydi;
        private DevExpress.XtraBars.BarButtonItem btnStokListesi;
        private DevExpress.XtraBars.BarButtonItem btnStokEtiketBesimi;
        private DevExpress.XtraBars.BarButtonItem btnStokMuhasebeKodlari;
        private DevExpress.XtraBars.BarButtonItem btnStokListeFiyatlari;
        private DevExpress.XtraBars.BarButtonItem btnHizmetKaydi;
        private DevExpress.XtraBars.BarButtonItem btnHizmetListesi;
        private DevExpress.XtraBars.BarButtonItem btnStokHareketleri;
        private DevExpress.XtraBars.BarButtonItem btnStokHareketListesi;
        private DevExpress.XtraBars.BarButtonItem btnStokBirlestirme;
        private DevExpress.XtraBars.BarButtonItem btnStokSayim;
        private DevExpress.XtraBars.BarSubItem btnStokRapor;
        private DevExpress.XtraBars.Ribbon.RibbonPage Stok;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.Ribbon.RibbonPage Depo;
        private DevExpress.XtraBars.Ribbon.RibbonPage Kasa;
        private DevExpress.XtraBars.Ribbon.RibbonPage CekSenet;
        private DevExpress.XtraBars.Ribbon.RibbonPage Fatura;
        private DevExpress.XtraBars.Ribbon.RibbonPage Servis;
        private DevExpress.XtraBars.Ribbon.RibbonPage Banka;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.BarButtonItem btnKasaTanimlama;
        private DevExpress.XtraBars.BarButtonItem btnKasaHareketi;
        private DevExpress.XtraBars.BarButtonItem btnKasaTransferi;
        private DevExpress.XtraBars.BarSubItem btnKasaRapor;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        private DevExpress.XtraBars.BarButtonItem btnCekSenet;
        private DevExpress.XtraBars.BarButtonItem btnCekSenetListesi;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
        private DevExpress.XtraBars.BarButtonItem btnSatisFaturasi;
        private DevExpress.XtraBars.BarButtonItem btnAlisFaturasi;
        private DevExpress.XtraBars.BarButtonItem btnFaturaListesi;
        private DevExpress.XtraBars.BarButtonItem btnSatisIssaliyesi;
        private DevExpress.XtraBars.BarButtonItem btnAlisIrsaliyeleri;
        private DevExpress.XtraBars.BarButtonItem btnIrsaliteListesi;
        private DevExpress.XtraBars.BarButtonItem btnMasrafFisi;
        private DevExpress.XtraBars.BarButtonItem btnMasrafFisListesi;
        private DevExpress.XtraBars.BarSubItem btnFaturaRapor;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup18;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup20;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup21;
        private DevExpress.XtraBars.BarButtonItem barButtonItem36;
        private DevExpress.XtraBars.Ribbon.RibbonPage Doviz;
        private DevExpress.XtraBars.Ribbon.RibbonPage Ayarlar;
        private DevExpress.XtraBars.BarButtonItem btnGenelAyarlar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup23;
        private DevExpress.XtraBars.BarButtonItem barButtonItem38;
        private DevExpress.XtraBars.BarButtonItem barButtonItem39;
        private DevExpress.XtraBars.BarSubItem barSubItem6;
        private DevExpress.XtraBars.BarButtonItem btnBankaTanimlama;
        private DevExpress.XtraBars.BarButtonItem btnBankaHareketi;
        private DevExpress.XtraBars.BarButtonItem btnBankaHavaleEftIslemleri;
        private DevExpress.XtraBars.BarButtonItem btnKrediIslemleri;
        private DevExpress.XtraBars.BarButtonItem btnServisKaydi1;
        private DevExpress.XtraBars.BarButtonItem btnRandevuKaydi;
        private DevExpress.XtraBars.BarButtonItem btnRandevuListesi;
        private DevExpress.XtraBars.BarButtonItem btnBakimSozlesmesi;
        private DevExpress.XtraBars.BarButtonItem btnSozlesmeListesi;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup29;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup30;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup31;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup26;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup27;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup24;
        /// <summary>
        /// Ribbon edit item backed by repositoryItemComboBox1, the combo box repository item
        /// declared below.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem cbAcikFormlar;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem54;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraBars.BarButtonItem btnServisListesi;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup34;
        private DevExpress.XtraBars.BarButtonItem btnServisFaturalastir;
        private DevExpress.XtraBars.BarButtonItem btnServisIrsaliyelestir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup35;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem28;
        private DevExpress.XtraBars.BarButtonItem btnSirketDegisikligi;
        /// <summary>
        /// Ribbon gallery item; skins registered in the constructor with BonusSkins.Register become
        /// available to skin lookups after that call.
        /// </summary>
        private DevExpress.XtraBars.RibbonGalleryBarItem rgbiSkins;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup32;
        private DevExpress.XtraBars.BarButtonItem btnOturumuKapat;
        private DevExpress.XtraBars.BarButtonItem btnOzelAlan;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem btnBankaListesi;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem btnIslemler;
        private DevExpress.XtraBars.BarButtonItem btnKasaHareketListesi;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup33;
        private DevExpress.XtraBars.BarSubItem btnAktarimlar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup36;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.BarSubItem barSubItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem29;
        private DevExpress.XtraBars.BarButtonItem barButtonItem20;
        private DevExpress.XtraBars.BarSubItem barSubItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem30;
        /// <summary>
        /// Public timer, so code outside this form can start or stop it; this constructor does not
        /// configure it beyond what InitializeComponent sets.
        /// </summary>
        public System.Windows.Forms.Timer timerKullaniciKontrol;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit1;
        private DevExpress.XtraBars.BarButtonItem btnKisayolBelirle;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup22;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem btnHizliSatis;
        private DevExpress.XtraBars.Ribbon.RibbonPage HizliSatis;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem btnStokKarlilikRaporu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.Ribbon.RibbonPage Siparis;
        private DevExpress.XtraBars.BarButtonItem btnMusteriSiparisi;
        private DevExpress.XtraBars.BarButtonItem btnSaticiSiparisi;
        private DevExpress.XtraBars.BarButtonItem btnSiparisListesi;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup37;
        private DevExpress.XtraBars.BarSubItem btnServisRapor;
        private DevExpress.XtraBars.BarSubItem HizliSatisRapor;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup38;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarSubItem barSubItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup39;
        private DevExpress.XtraBars.Ribbon.RibbonPage YkTerazi;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarSubItem btnKaydedilmisRaporlar;
        private DevExpress.XtraBars.BarSubItem Raporlar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem24;
        private DevExpress.XtraBars.BarButtonItem barButtonItem25;
        private DevExpress.XtraBars.BarButtonItem barButtonItem26;
        private DevExpress.XtraBars.BarButtonItem barButtonItem27;
        /// <summary>
        /// Private timer, set up only by the designer code in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Timer timerDovizKontrol;
        private DevExpress.XtraBars.BarButtonItem btnKullaniciAyarlari;
        private DevExpress.XtraBars.BarButtonItem btnCallerIDAramaListesi;
        private DevExpress.XtraBars.BarButtonItem btnUzaktanYardim;
        private DevExpress.XtraBars.BarButtonItem barButtonItem31;
        private DevExpress.XtraBars.BarButtonItem barButtonItem32;
        private DevExpress.XtraBars.BarButtonItem barButtonItem33;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup AmbarGirisCikis;
        private DevExpress.XtraBars.Ribbon.RibbonPage Uretim;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup41;
        private DevExpress.XtraBars.BarButtonItem btnReceteKaydi;
        private DevExpress.XtraBars.BarButtonItem btnSerbestUretimSonuKaydi;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem34;
        private DevExpress.XtraBars.BarButtonItem barButtonItem35;
        private DevExpress.XtraBars.BarButtonItem barButtonItem37;
        private DevExpress.XtraBars.BarButtonItem barButtonItem40;
        private DevExpress.XtraBars.BarButtonItem barButtonItem41;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem42;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup42;
        private DevExpress.XtraBars.BarButtonItem barButtonItem43;
        private DevExpress.XtraBars.BarButtonItem barButtonItem44;
        private DevExpress.XtraBars.BarButtonItem barButtonItem45;
        private DevExpress.XtraBars.BarButtonItem barButtonItem46;
        private DevExpress.XtraBars.BarButtonItem barButtonItem47;
        private DevExpress.XtraBars.BarButtonItem barButtonItem48;
        private DevExpress.XtraBars.BarButtonItem barButtonItem49;
        private DevExpress.XtraBars.BarButtonItem btnGoogleTakvim;
        private DevExpress.XtraBars.BarButtonItem btnBankaHaraketListesi;
        private DevExpress.XtraBars.BarButtonItem btnCariTaksit;
        private DevExpress.XtraBars.BarSubItem btnOzelAyarlar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem50;
        private DevExpress.XtraBars.BarButtonItem barButtonItem51;
        private DevExpress.XtraBars.BarButtonItem btnSatisIrsaliyesi;
        private DevExpress.XtraBars.BarButtonItem btnAlısIrsaliyesi;
        private DevExpress.XtraBars.BarButtonItem btnIrsalıyeListesi;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup43;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.BarButtonItem btnCariTaksitOde;
        private DevExpress.XtraBars.BarButtonItem barButtonItem52;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage1;
        private DevExpress.XtraBars.Ribbon.RibbonPage TalepTeklif;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup19;
        private DevExpress.XtraBars.BarButtonItem btnTalep;
        private DevExpress.XtraBars.BarButtonItem btnTeklif;
        private DevExpress.XtraBars.BarButtonItem btnTalepTeklifListesi;
        private DevExpress.XtraBars.BarButtonItem btnKrediListesi;
        private DevExpress.XtraBars.BarButtonItem btnRaporlamaTest;
        private DevExpress.XtraBars.BarButtonItem btnKrediKartiTaksidi;
        private DevExpress.XtraBars.BarButtonItem barButtonItem55;
        private DevExpress.XtraBars.BarButtonItem barButtonItem56;
        private DevExpress.XtraBars.BarButtonItem barButtonItem57;
        private DevExpress.XtraBars.BarButtonItem barButtonItem58;
        private DevExpress.XtraBars.BarButtonItem barButtonItem59;
        private DevExpress.XtraBars.BarButtonItem barButtonItem60;
        private DevExpress.XtraBars.BarButtonItem barButtonItem61;
        private DevExpress.XtraBars.BarButtonItem barButtonItem62;
        private DevExpress.XtraBars.BarButtonItem barButtonItem63;
        private DevExpress.XtraBars.BarButtonItem barButtonItem64;
        private DevExpress.XtraBars.BarButtonItem btnTopluUretim;
        private DevExpress.XtraBars.BarButtonItem btnTopluStokSayim;
        private DevExpress.XtraBars.BarButtonItem btnRestaurant;
        private DevExpress.XtraBars.BarButtonItem barButtonItem66;
        private DevExpress.XtraBars.Ribbon.RibbonPage Restaurant;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup44;
        private DevExpress.XtraBars.BarButtonItem btnYemekSepeti;
        private DevExpress.XtraBars.BarButtonItem barButtonItem65;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem53;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup45;
        private DevExpress.XtraBars.BarButtonItem btnVeriAktarım;
        private DevExpress.XtraBars.BarButtonItem btnStokBazliFaturaRaporu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem67;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup46;
        private DevExpress.XtraBars.BarButtonItem barButtonItem68;
        /// <summary>
        /// Designer-created component that holds the default look and feel for DevExpress controls
        /// on this form.
        /// </summary>
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        /// <summary>
        /// Created by InitializeComponent and passed to WindowManager.init at the end of the
        /// constructor. It is still null before InitializeComponent runs, which is why that call
        /// comes last.
        /// </summary>
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup Hizmet;
        private DevExpress.XtraBars.BarButtonItem btnFinansalIslemMerkezi;
        private DevExpress.XtraBars.Ribbon.RibbonPage Finansal;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnFinansalIslemListesi;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbgKisayollar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem69;
        private DevExpress.XtraBars.BarButtonItem barButtonItem70;
        private DevExpress.XtraBars.BarButtonItem btnCalc;
        private DevExpress.XtraBars.BarButtonItem btnGalbelixMind;
        private DevExpress.XtraBars.BarButtonItem btnBankaProvizyonRaporu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup25;
        private DevExpress.XtraBars.BarButtonItem btnBankaHareketRaporu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem71;
        private DevExpress.XtraBars.BarButtonItem btnGunlukIslemRaporu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup28;
        private DevExpress.XtraBars.BarButtonItem btnGrafikselFinansalAnalizRaporu;
        private DevExpress.XtraBars.BarButtonItem btnHareketliDepoRaporu;
        private DevExpress.XtraBars.BarButtonItem btnCariFinansalAnaliz;
        private DevExpress.XtraBars.BarButtonItem btnStokFinansalAnaliz;
        private DevExpress.XtraBars.BarSubItem barSubItem10;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup47;
        private DevExpress.XtraBars.BarButtonItem btnSMSAyarlari;
        private DevExpress.XtraBars.BarButtonItem btnSMSGonderim;
        private DevExpress.XtraBars.BarButtonItem btnCariNot;
        private DevExpress.XtraBars.BarButtonItem btnAylikHaftalikStokRaporu;
        private DevExpress.XtraBars.BarButtonItem btnTopluIrsaliyeFaturalastirma;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup48;
        private DevExpress.XtraBars.BarButtonItem btnMusteriListesi;
        private DevExpress.XtraBars.BarButtonItem btnTaksitliSatis;
        private DevExpress.XtraBars.Ribbon.RibbonPage Taksit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup49;
        private DevExpress.XtraBars.BarSubItem barSubItem11;
        private DevExpress.XtraBars.BarButtonItem btnTaksitAlacakRaporu;
        private DevExpress.XtraBars.BarButtonItem btnTaksitBorcuGecikenler;
        private DevExpress.XtraBars.BarButtonItem barButtonItem75;
        private DevExpress.XtraBars.BarButtonItem barButtonItem76;
        private DevExpress.XtraBars.BarButtonItem barButtonItem77;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup50;
        private DevExpress.XtraBars.BarButtonItem btnAvukataVerilenler;
        private DevExpress.XtraBars.BarSubItem barSubItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem79;
        private DevExpress.XtraBars.BarButtonItem barButtonItem80;
        private DevExpress.XtraBars.BarButtonItem barButtonItem81;
        private DevExpress.XtraBars.BarButtonItem barButtonItem82;
        private DevExpress.XtraBars.BarButtonItem barButtonItem83;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup51;
        private DevExpress.XtraBars.BarButtonItem btnBoyutListesi;
        private DevExpress.XtraBars.Ribbon.RibbonPage RenkBeden;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup52;
        private DevExpress.XtraBars.BarButtonItem btnModelKarti;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup53;
        private DevExpress.XtraBars.BarButtonItem btnModelListesi;
        private DevExpress.XtraBars.BarButtonItem btnStokFiyatDegisenler;
        private DevExpress.XtraBars.BarButtonItem btnStokKarZararRaporu;
        private DevExpress.XtraBars.BarButtonItem btnSMSListesi;
        private DevExpress.XtraBars.BarButtonItem btnFaturaAktarim;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.BarButtonItem btnSubedenVeriAktar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup54;
        private DevExpress.XtraBars.BarButtonItem btnBirimBarkodEtiket;
        private DevExpress.XtraBars.BarButtonItem btnYedeklemeAyarlari;
        private DevExpress.XtraBars.BarSubItem barSubItem13;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup55;
        private DevExpress.XtraBars.BarButtonItem btnStokSeriTakibi;
        private DevExpress.XtraBars.BarButtonItem barButtonItem72;
        private DevExpress.XtraBars.BarButtonItem btnStokOzelRaporlama;
        private DevExpress.XtraBars.BarButtonItem btnDepoBakiyeRaporu2;
        private DevExpress.XtraBars.BarButtonItem btnFaturaKarlilikRaporu2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem73;
        private DevExpress.XtraBars.BarButtonItem barButtonItem74;
        private DevExpress.XtraBars.BarButtonItem btnKrediRaporu;
        private DevExpress.XtraBars.BarButtonItem btnCariBazlıStokRaporu;
        private DevExpress.XtraBars.BarButtonItem btnYaslandirmaGunBazli;
        private DevExpress.XtraBars.BarButtonItem btnFaturaBazliYaslandirma;
        private DevExpress.XtraBars.BarButtonItem btnFaturaBazliYaslandirmaGunBazli;
        private DevExpress.XtraBars.BarButtonItem btnInspector;
        private DevExpress.XtraBars.BarButtonItem barButtonItem84;
        private DevExpress.XtraBars.BarButtonItem btnEdm;
        private DevExpress.XtraBars.Ribbon.RibbonPage EDonusum;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup40;
        private DevExpress.XtraBars.BarButtonItem barBtnFaturaAktarim;
        private DevExpress.XtraBars.BarButtonItem btnUretimRapor;
        private DevExpress.XtraBars.BarButtonItem btnAltMamulRaporu;
        private DevExpress.XtraBars.BarButtonItem btnGetirYemek;
        private DevExpress.XtraBars.BarButtonItem btnEdmInteraktif;
        private DevExpress.XtraBars.BarButtonItem btnTrendyolYemek;
        private DevExpress.XtraBars.BarButtonItem btnOnlineSiparis;
        /// <summary>
        /// Integer read from the first Baglanti/SC node of Ayarlar.xml and passed to
        /// BaglantiOlustur. It stays at its initial 0 when the file is missing or any step of
        /// reading or decrypting it throws.
        /// </summary>
        public int SC = 0;
        /// <summary>
        /// Public string fields that start empty; this constructor never assigns them.
        /// </summary>
        public string User = "";
        public string ApiUrl = "";
        public string Password = "";
        public string Title = "";
        /// <summary>
        /// Per-instance flag that starts false; it is not read or written in this constructor.
        /// </summary>
        bool SiparisUyarildi = false;
        /// <summary>
        /// Designer container for components; null until InitializeComponent assigns it, if it
        /// does.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Steps run in a fixed order: settings check, debug version bump, version string, SC from
        /// XML, connection open, modal login, shared SQL objects, culture, controls, skins, window
        /// manager. Later steps depend on earlier ones, for example the connection must be open
        /// before the login dialog runs, and controls must exist before the skin gallery and window
        /// manager are set up.
        /// </summary>
        public AnaSayfa()
        {
            // Called outside the try block, so an exception thrown here is not logged by the catch
            // below. It propagates to whoever constructs AnaSayfa.
            BaglantiXmlKontrol();
            try
            {
                // The version bump runs only while a debugger is attached, so installed copies
                // started normally never touch any AssemblyInfo.cs file.
                if (Debugger.IsAttached == true)
                {
                    try
                    {
                        // Goes two directory levels up from the executable's folder (for example
                        // from bin\Debug to the project folder) and takes the first
                        // AssemblyInfo.cs under Properties. If either folder or file is missing,
                        // the indexing throws and the inner catch ends the bump quietly.
                        FileInfo file = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.Parent.GetDirectories("Properties")[0].GetFiles("AssemblyInfo.cs")[0];
                        FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                        string version = fvi.FileMajorPart + "." + fvi.FileMinorPart + "." + fvi.FileBuildPart + "." + fvi.FilePrivatePart;
                        string updateVersion = fvi.FileMajorPart + "." + fvi.FileMinorPart + "." + (fvi.FileBuildPart + 1) + "." + fvi.FilePrivatePart;
                        // Both replacements need the exact attribute text with the current
                        // version. If AssemblyInfo.cs holds a different version or different
                        // spacing, nothing matches and the file is written back unchanged. The new
                        // number takes effect only when the project is built again, not in the
                        // running process.
                        File.WriteAllText(file.FullName, File.ReadAllText(file.FullName).Replace("[assembly: AssemblyFileVersion(\"" + version + "\")]", "[assembly: AssemblyFileVersion(\"" + updateVersion + "\")]").Replace("[assembly: AssemblyVersion(\"" + version + "\")]", "[assembly: AssemblyVersion(\"" + updateVersion + "\")]"));
                    }
                    catch { }
                }
                // ProductVersion must have at least two dot-separated parts. Otherwise surumSolsanix[1]
                // throws and control goes to the outer catch, skipping everything below.
                string[] surumSolsanix = Application.ProductVersion.Split('.');
                ProgramSurumu = surumSolsanix[0] + "." + surumSolsanix[1] + ".00";
                // The login form is created here but shown only after the connection is opened
                // further down.
                Giris giris = new Giris();
                try
                {
                    // The path is built from the startup folder, so the settings file is expected
                    // next to the executable, whatever the current working directory is.
                    if (File.Exists(Application.StartupPath + "/Ayarlar.xml"))
                    {
                        XmlDocument xml = new XmlDocument();
                        // With no resolver, the XmlDocument does not fetch external resources such
                        // as DTDs or external entities while loading the settings file.
                        xml.XmlResolver = null;
                        xml.Load(Application.StartupPath + "/Ayarlar.xml");
                        // Only the first Baglanti node under the GALBELIXYazilim root is used. Any
                        // further Baglanti nodes are ignored.
                        XmlNodeList baglantiList = xml.SelectNodes("GALBELIXYazilim/Baglanti");
                        // If there is no Baglanti node, baglantiList[0] is null and the next call
                        // throws. The same happens when SC or its Server attribute is missing.
                        // Every one of these cases ends in the empty catch with SC unchanged.
                        XmlNode scNode = baglantiList[0].SelectSingleNode("SC");
                        // The Server attribute holds an encrypted value. It is decrypted with
                        // Crypto.SifreyiCozAES and must then read as an integer, otherwise
                        // Convert.ToInt32 throws and SC keeps its previous value.
                        SC = Convert.ToInt32(Crypto.SifreyiCozAES(scNode.Attributes["Server"].Value, "AES_KEY_PLACEHOLDER"));
                    }
                }
                catch { }
                // Uses SC as it stands after the optional XML read, so a missing or unreadable
                // Ayarlar.xml still leads to a connection attempt with SC equal to 0.
                BaglantiOlustur(_OrjinalDB, SC);
                // The connection is opened before the login dialog. If opening fails, control
                // jumps to the outer catch, the login dialog never appears and m_Sorgu may still
                // be null when it is passed to the logger.
                Baglanti.Open();
                // Owner is set so the dialog is tied to this form. ShowDialog blocks the
                // constructor until the dialog closes, while this form's controls are still not
                // created.
                giris.Owner = this;
                giris.ShowDialog();
                // Both shared SQL objects are created without a connection or command text;
                // callers must set those before use. They replace any instances left by a previous
                // AnaSayfa because the fields are static.
                m_Sorgu = new SqlCommand();
                m_Adapter = new SqlDataAdapter();
                // Starts from tr-TR and sets the separators explicitly, so decimals use a comma
                // and thousands a dot in currency, number and percent formats. For example, 1234.5
                // with format N2 prints as "1.234,50", and parsing "1,5" gives 1.5.
                CultureInfo yeniProgramKultur = new CultureInfo("tr-TR");
                yeniProgramKultur.NumberFormat.CurrencyDecimalSeparator = ",";
                yeniProgramKultur.NumberFormat.CurrencyGroupSeparator = ".";
                yeniProgramKultur.NumberFormat.NumberDecimalSeparator = ",";
                yeniProgramKultur.NumberFormat.NumberGroupSeparator = ".";
                yeniProgramKultur.NumberFormat.PercentDecimalSeparator = ",";
                yeniProgramKultur.NumberFormat.PercentGroupSeparator = ".";
                // Sets the culture of the current UI thread, so it affects formatting and parsing
                // done on this thread from here on, including the later log timestamp if a step
                // below fails.
                Application.CurrentCulture = yeniProgramKultur;
                // A static setting for the whole process: turning it off stops Windows Forms from
                // throwing when a control is accessed from a thread other than the one that
                // created it.
                Control.CheckForIllegalCrossThreadCalls = false;
                Control.CheckForIllegalCrossThreadCalls = false;

                // Creates the ribbon, status bar, timers and the MDI manager. It runs only after
                // login, so a failed or throwing login path never builds the form's controls.
                InitializeComponent();

                // Registers the DevExpress bonus skins before the gallery is set up, so those
                // skins can be found by name from this point on.
                DevExpress.UserSkins.BonusSkins.Register();
                InitSkinGallery();
                // Needs xtraTabbedMdiManager1, which exists only after InitializeComponent; moving
                // this call earlier would pass null.
                WindowManager.init(this, xtraTabbedMdiManager1);

            }
            catch (Exception ex)
            {
                // The constructor logs and clears the login flag, so a startup failure never
                // runs the form: Program.Main and the load handler both check the flag. If the
                // failure happened after the culture change, DateTime.Now.ToString() is formatted
                // with the Turkish culture.
                YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                m_GirisKontrol = false;
            }
        }
    }
}
