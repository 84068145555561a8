/*
 * Lets the user filter and list current accounts in one of three modes chosen by an opening type:
 * account list, customer list or account movement report. The constructor picks the title, design
 * code and visible filters for that mode. Every database step goes through the one SqlCommand
 * passed in; the Load handler reuses it for several stored procedures in turn, clearing its
 * parameters and replacing its text each time. Load fills the branch and currency pickers, reads
 * the decimal format and restores saved panel heights for the user. The right-click builder
 * collects license- and permission-gated DevExpress menu items into an array whose makeup depends
 * on the mode.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MineTra.Genel;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CalraBex;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using MineTra.MyControls;
using BRIRODOR;
using DevExpress.XtraEditors.Repository;


namespace CalraBex.Listeler
{
    public partial class FrmCariListe : Form
    {
        /// <summary>
        /// Stores the shared command, connection, company data and permissions, then shapes the
        /// form for the requested mode. The mode also changes the window text, which later becomes
        /// part of the key for saved panel heights in Load.
        /// </summary>
        public FrmCariListe(CariListesiAcilisTipi tip, SqlCommand sorgu, SqlConnection baglanti, MineTra.Genel.SirketBilgileri _sirket, MineTra.Yetki yetki, bool _CariFinansalAnaliz = false)
        {
            // This is a static switch, so it turns off the cross-thread access check for every
            // control in the process, not just for this form.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // Must run before the switch below, because each case sets properties on
            // designer-created controls that exist only after this call.
            InitializeComponent();
            // Field initializers such as tip = CariListesi and the default DizaynKodu have already
            // run before this body, so these assignments replace those defaults.
            this.tip = tip;
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
            CariFinansalAnaliz = _CariFinansalAnaliz;
            // An opening type that matches no case leaves the title, design code and control
            // visibility as the designer set them.
            switch (tip)
            {
                case CariListesiAcilisTipi.CariListesi:
                    // In financial analysis mode DizaynKodu is not set here and keeps its field
                    // default "CalraBexListesi".
                    if (CariFinansalAnaliz)
                    {
                        // Financial analysis is a variant of the plain account list: it gets its
                        // own title and form name and shows the analysis panel, but shares the
                        // balance and region filters enabled below.
                        this.Text = "Cari Finansal Analiz Raporu";
                        this.Name = "FrmCariFinansalAnalizRaporu";
                        lbCariListesi.Caption = this.Text;
                        pnlCariFinansalAnaliz.Visible = true;
                    }
                    else
                    {
                        this.Text = "Cari Listesi";
                        this.Name = "FrmCariListesi";
                        DizaynKodu = "CalraBexListesi";
                    }
                    // Both branches end here, so the bar caption always matches the window title
                    // chosen above.
                    lbCariListesi.Caption = this.Text;

                    // Balance range, balance type, "has balance" filter, region and the
                    // inactive-days panel are shown only in the list modes; the movement report
                    // leaves several of these hidden.
                    lbBakiye.Visible = true;
                    txtBakiye1.Visible = true;
                    txtBakiye2.Visible = true;
                    lbBakiyeTuru.Visible = true;
                    txtBakiyeTuru.Visible = true;
                    txtBakiyesiOlanlar.Visible = true;
                    txtBolge.Visible = true;
                    lbBolge.Visible = true;
                    pnlIslemGormeyen.Visible = true;
                    break;
                // Shows the same filters as the plain account list and uses the same design code;
                // only the title and form name differ.
                case CariListesiAcilisTipi.MusteriListesi:
                    this.Text = "Müşteri Listesi";
                    this.Name = "FrmMusteriListesi";
                    DizaynKodu = "CalraBexListesi";
                    lbCariListesi.Caption = this.Text;
                    lbBakiye.Visible = true;
                    txtBakiye1.Visible = true;
                    txtBakiye2.Visible = true;
                    lbBakiyeTuru.Visible = true;
                    txtBakiyeTuru.Visible = true;
                    txtBakiyesiOlanlar.Visible = true;
                    txtBolge.Visible = true;
                    lbBolge.Visible = true;
                    pnlIslemGormeyen.Visible = true;
                    break;
                // Turns on the movement and sorting tabs and the detail grid. It hides the "has
                // balance" and region filters, while the balance range controls keep their
                // designer visibility.
                case CariListesiAcilisTipi.CariHareketListesi:
                    this.Text = "Cari Hareket Raporu";
                    this.Name = "FrmCariHareketListesi";
                    DizaynKodu = "CalraBexHareketListesi";
                    lbCariListesi.Caption = this.Text;
                    tabHareket.PageEnabled = true;
                    tabHareket.PageVisible = true;
                    tabSiralama.PageEnabled = true;
                    tabSiralama.PageVisible = true;
                    txtBakiyesiOlanlar.Visible = false;
                    txtBolge.Visible = false;
                    lbBolge.Visible = false;
                    grCariDetay.Visible = true;
                    break;
            }
            // Focus is requested again at the end of Load, after the form has been populated.
            txtCariIsim.Focus();
        }
        /// <summary>
        /// Shared command for every query in this form. Each use resets CommandText, CommandType
        /// and Parameters, so a step must finish before the next one reuses it.
        /// </summary>
        SqlCommand Sorgu;
        SqlConnection Baglanti;
        /// <summary>
        /// Public so a caller can read or override it. The constructor sets it for the customer,
        /// plain list and movement modes; the analysis mode keeps this default.
        /// </summary>
        public string DizaynKodu = "CalraBexListesi";
        SirketBilgileri _Sirket;
        DataTable sonuc = new DataTable();

        /// <summary>
        /// Load fills Ondalik as "N" plus the stored digit count, and that string becomes the
        /// numeric mask of rpsMiktar.
        /// </summary>
        MineTra.Cari.CariParametreleri parametre = new MineTra.Cari.CariParametreleri();
        /// <summary>
        /// Default only; the constructor always overwrites it with the requested opening type.
        /// </summary>
        CariListesiAcilisTipi tip = CariListesiAcilisTipi.CariListesi;

        string Siralama = "";
        bool ilkAcilis = true;
        public bool CariFinansalAnaliz = false;
        public int sayfalama = 0;
        int gosterim = 150;

        MineTra.Yetki yetki;

        /// <summary>
        /// Stays null until SagClickIslem runs, and it also stays null if the mode is none of the
        /// three handled there.
        /// </summary>
        DevExpress.Utils.Menu.DXMenuItem[] menuItems;

        DataTable dtCariFinansalHareketRaporu;
        DataTable dtBakiye = new DataTable();

        bool siralamaCalis = true;
        int finansalhareketsayfalama = 0;

        /// <summary>
        /// Designer container for components that need disposal along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The designer-created controls follow; the constructor, Load and the menu builder reach
        /// them by these field names.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraBars.BarStaticItem lbCariListesi;
        private DevExpress.XtraBars.BarLargeButtonItem btnKapat;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabBilgi1;
        private DevExpress.XtraEditors.TextEdit txtCepTelefonu;
        private DevExpress.XtraEditors.TextEdit txtTelefon;
        private DevExpress.XtraEditors.TextEdit txtUlke;
        private DevExpress.XtraEditors.TextEdit txtIl;
        private DevExpress.XtraEditors.TextEdit txtIlce;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage tabBilgi2;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton btnListele;
        private DevExpress.XtraTab.XtraTabPage tabGecmis;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraBars.BarSubItem btnYazdir;
        private DevExpress.XtraBars.BarLargeButtonItem btnOnizleme;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraBars.BarLargeButtonItem btnAyarlar;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtSube;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu2;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu3;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu4;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu5;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu6;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtPlasiyer;
        private DevExpress.XtraGrid.GridControl grCariler;
        public DevExpress.XtraGrid.Views.Grid.GridView gvCariler;
        private MineTra.YKTarih txtKayitTarihiBaslangic;
        private MineTra.YKTarih txtKayitTarihiBitis;
        private MineTra.YKTarih txtKayitTarihiBit2;
        private MineTra.YKTarih txtKayitTarihiBas2;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtKaydedenKullanicilar;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtDuzenleyenKullanicilar;
        private MineTra.MyControls.YKTextBoxSayisal txtRiskBitis;
        private MineTra.MyControls.YKTextBoxSayisal txtRiskBaslangic;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtRiskDurumu;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtTipi;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtDurumu;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtEMailOlanlar;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGsmOlanlar;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtKilitliOlanlar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevExpress.XtraEditors.CheckEdit txtSilinenKayitlar;
        private DevExpress.XtraEditors.TextEdit txtDagitimCariIsim;
        private DevExpress.XtraEditors.TextEdit txtAnaCariIsim;
        private DevExpress.XtraEditors.ButtonEdit txtDagitimCari;
        private DevExpress.XtraEditors.ButtonEdit txtAnaCari;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.TextEdit txtVergiTC;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsMiktar;
        private DevExpress.XtraTab.XtraTabPage tabHareket;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtIslemTuru;
        private DevExpress.XtraEditors.TextEdit txtBelgeNo;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit2;
        private MineTra.YKTarih txtVadeTarihi2;
        private MineTra.YKTarih txtVadeTarihi1;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private MineTra.YKTarih txtIslemTarihi2;
        private MineTra.YKTarih txtIslemTarihi1;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtBA;
        private DevExpress.XtraEditors.TextEdit txtBakiye2;
        private DevExpress.XtraEditors.TextEdit txtBakiye1;
        private DevExpress.XtraEditors.LabelControl lbBakiye;
        private DevExpress.XtraTab.XtraTabPage tabSiralama;
        private DevExpress.XtraEditors.TextEdit txtTutarAraligi2;
        private DevExpress.XtraEditors.TextEdit txtTutarAraligi1;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.ComboBoxEdit txtHareketTipi;
        private DevExpress.XtraEditors.PanelControl panelToplam;
        private DevExpress.XtraGrid.GridControl grToplamlar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvToplamlar;
        private DevExpress.XtraGrid.Columns.GridColumn colBirim;
        private DevExpress.XtraGrid.Columns.GridColumn colToplamAlacak;
        private DevExpress.XtraGrid.Columns.GridColumn colToplamBorc;
        private DevExpress.XtraGrid.Columns.GridColumn colToplamBakiye;
        private DevExpress.XtraEditors.LabelControl lbBolge;
        private DevExpress.XtraEditors.TextEdit txtBolge;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsToplamBakiyeMiktar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.LabelControl lbBakiyeTuru;
        private DevExpress.XtraEditors.CheckEdit txtBakiyesiOlanlar;
        private DevExpress.XtraEditors.ComboBoxEdit txtSiralamaKolon1_;
        private DevExpress.XtraEditors.ComboBoxEdit txtSiralamaKolon1;
        private DevExpress.XtraEditors.ComboBoxEdit txtSiralamaKolon2;
        private DevExpress.XtraEditors.ComboBoxEdit txtSiralamaKolon2_;
        private DevExpress.XtraEditors.ComboBoxEdit txtDovizli;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        public DevExpress.XtraEditors.TextEdit txtCariIsim;
        private DevExpress.XtraEditors.ButtonEdit txtCariKod2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraEditors.TextEdit txtIslemSaat2;
        private DevExpress.XtraEditors.TextEdit txtIslemSaat1;
        private MineTra.YKTarih txtBakiyeTarihi;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        public DevExpress.XtraEditors.ButtonEdit txtCariKod;
        private DevExpress.XtraGrid.GridControl grCariDetay;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCariDetay;
        private DevExpress.XtraEditors.PanelControl pnlCariFinansalAnaliz;
        private DevExpress.XtraTab.XtraTabControl xtraTabCariFinansalAnaliz;
        private DevExpress.XtraTab.XtraTabPage tabHareketDetayi;
        private DevExpress.XtraTab.XtraTabPage tabYaslandirma;
        private DevExpress.XtraTab.XtraTabPage tabKarZarar;
        private DevExpress.XtraGrid.GridControl grCariFinansalHareket;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCariFinansalHareket;
        private DevExpress.XtraGrid.GridControl grKayitlarDetay;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKayitlarDetay;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit txtTur;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraGrid.GridControl grCariFinansalKarZarar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCariFinansalKarZarar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsTutar;
        private DevExpress.XtraTab.XtraTabPage tabStokUrunleri;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.RadioGroup txtStokAlinanSatilan;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraGrid.GridControl grCariFinansalStok;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCariFinansalStok;
        private DevExpress.XtraTab.XtraTabPage tabCekSenet;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.RadioGroup txtFinansalCekSenetSecim;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraGrid.GridControl grCariFinansalCekSenet;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCariFinansalCekSenet;
        private DevExpress.XtraTab.XtraTabPage tabBekleyenSiparisTeklif;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraGrid.GridControl grFinansalSiparisTeklif;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFinansalSiparisTeklif;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.TextEdit txtIslemGormeyenGun;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.GroupControl pnlIslemGormeyen;
        public DevExpress.XtraEditors.ComboBoxEdit txtBakiyeTuru;
        private DevExpress.XtraEditors.SplitterControl Ayrac3;
        private DevExpress.XtraEditors.SplitterControl Ayrac2;
        private DevExpress.XtraEditors.SplitterControl Ayrac1;

        /// <summary>
        /// Builds the right-click menu into menuItems. Every submenu object is created up front,
        /// but each is given a caption and children only when its license and permission flags
        /// allow it. A submenu whose license is off still goes into the array, with no caption and
        /// no items.
        /// </summary>
        private void SagClickIslem()
        {
            // The first item's text follows the mode; it calls Cari_Click in both cases.
            string CariKartAciLabel = "Yeni Cari Kartı Aç";
            if (tip == CariListesiAcilisTipi.MusteriListesi)
                CariKartAciLabel = "Yeni Müşteri Kartı Aç";

            DXMenuItem MenuItemCari = new DXMenuItem(CariKartAciLabel, new System.EventHandler(Cari_Click));
            MenuItemCari.BeginGroup = true;
            DXMenuItem MenuItemTaksit = new DXMenuItem("Taksitli Satış", new System.EventHandler(CariTaksit_Click));
            MenuItemTaksit.BeginGroup = true;
            // Collects the report entries added further down, one for each licensed module, and is
            // placed at the end of the final array.
            DXSubMenuItem MenuItemFaturaAna = new DXSubMenuItem("Raporlar");
            DXMenuItem MenuItemFatura = new DXMenuItem("Fatura Raporu", new System.EventHandler(Liste_Click));

            // Purchase and sales invoice items share Fatura_Click, so the handler gets every
            // document-type click, and only the sender tells them apart.
            DXSubMenuItem MenuItemFatura2Ana = new DXSubMenuItem("Fatura");
            DXMenuItem MenuItemFatura2a = new DXMenuItem("Alış Faturası", new System.EventHandler(Fatura_Click));
            DXMenuItem MenuItemFatura2s = new DXMenuItem("Satış Faturası", new System.EventHandler(Fatura_Click));
            MenuItemFatura2Ana.Items.Add(MenuItemFatura2a);
            MenuItemFatura2Ana.Items.Add(MenuItemFatura2s);

            MenuItemFaturaAna.Items.Add(MenuItemFatura);

            // With the order license on, the "Sipariş Raporu" entry is added to Raporlar whatever
            // the SiparisGor permission says. Only the received and given order items depend on
            // that permission.
            DXSubMenuItem MenuItemSiparisAna = new DXSubMenuItem();
            DXMenuItem MenuItemSiparis = new DXMenuItem();
            if (yetki.Lisans.Siparis)
            {
                MenuItemSiparisAna.Caption = "Sipariş";
                MenuItemSiparis.Caption = "Sipariş Raporu";
                MenuItemSiparis.Click += Liste_Click;
                if (yetki.SiparisGor)
                {
                    DXMenuItem MenuItemSiparisAlis = new DXMenuItem("Alınan Sipariş", new System.EventHandler(Fatura_Click));
                    DXMenuItem MenuItemSiparisVerilen = new DXMenuItem("Verilen Sipariş", new System.EventHandler(Fatura_Click));
                    MenuItemSiparisAna.Items.Add(MenuItemSiparisAlis);
                    MenuItemSiparisAna.Items.Add(MenuItemSiparisVerilen);
                }
                MenuItemFaturaAna.Items.Add(MenuItemSiparis);
            }

            // Purchase and sales dispatch-note items are gated by separate permissions, so this
            // submenu can end up with zero, one or two children under a valid license.
            DXSubMenuItem MenuItemIrsaliyeAna = new DXSubMenuItem();
            DXMenuItem MenuItemIrsaliye = new DXMenuItem();
            if (yetki.Lisans.Irsaliye)
            {
                MenuItemIrsaliyeAna.Caption = "İrsaliye";
                MenuItemIrsaliye.Caption = "İrsaliye Raporu";
                MenuItemIrsaliye.Click += Liste_Click;
                if (yetki.AlisIrsaliyesiGor)
                {
                    DXMenuItem MenuItemIrsaliyeAlis = new DXMenuItem("Alış İrsaliyesi", new System.EventHandler(Fatura_Click));
                    MenuItemIrsaliyeAna.Items.Add(MenuItemIrsaliyeAlis);
                }
                if (yetki.SatisIrsaliyesiGor)
                {
                    DXMenuItem MenuItemIrsaliyeSatis = new DXMenuItem("Satış İrsaliyesi", new System.EventHandler(Fatura_Click));
                    MenuItemIrsaliyeAna.Items.Add(MenuItemIrsaliyeSatis);
                }
                MenuItemFaturaAna.Items.Add(MenuItemIrsaliye);
            }

            // Same pattern as orders: the report entry needs only the license, while "Talep" and
            // "Teklif" each need their own permission.
            DXSubMenuItem MenuItemTeklifAna = new DXSubMenuItem();
            DXMenuItem MenuItemTeklif = new DXMenuItem();
            if (yetki.Lisans.TalepTeklif)
            {
                MenuItemTeklifAna.Caption = "Talep / Teklif";
                MenuItemTeklif.Caption = "Talep/Teklif Raporu";
                MenuItemTeklif.Click += Liste_Click;
                if (yetki.Talep)
                {
                    DXMenuItem MenuItemTeklifTalep = new DXMenuItem("Talep", new System.EventHandler(Fatura_Click));
                    MenuItemTeklifAna.Items.Add(MenuItemTeklifTalep);
                }
                if (yetki.Teklif)
                {
                    DXMenuItem MenuItemTeklifTeklif = new DXMenuItem("Teklif", new System.EventHandler(Fatura_Click));
                    MenuItemTeklifAna.Items.Add(MenuItemTeklifTeklif);
                }
                MenuItemFaturaAna.Items.Add(MenuItemTeklif);
            }

            // Cash items need no license check. Their Tag "Kasa", set against "Banka" for the bank
            // items below, is what separates cash from bank inside the shared Nakit_Click handler.
            DXSubMenuItem MenuItemNakitAna = new DXSubMenuItem("Nakit İşlemler");
            MenuItemNakitAna.BeginGroup = true;
            DXMenuItem MenuItemNakit = new DXMenuItem("Gelen (Tahsilat)", new System.EventHandler(Nakit_Click));
            MenuItemNakit.Tag = "Kasa";
            DXMenuItem MenuItemNakit2 = new DXMenuItem("Giden (Tediye)", new System.EventHandler(Nakit_Click));
            MenuItemNakit2.Tag = "Kasa";

            MenuItemNakitAna.Items.Add(MenuItemNakit);
            MenuItemNakitAna.Items.Add(MenuItemNakit2);

            DXSubMenuItem MenuItemCekAna = new DXSubMenuItem();
            // Bank items need both the bank license and the BankaHareketi permission; if either is
            // missing, the submenu stays empty and without a caption.
            if (yetki.Lisans.Banka)
            {
                if (yetki.BankaHareketi)
                {
                    MenuItemCekAna.Caption = "Banka İşlemleri";
                    MenuItemCekAna.BeginGroup = true;
                    DXMenuItem MenuItemBanka = new DXMenuItem("Gelen (Tahsilat)", new System.EventHandler(Nakit_Click));
                    MenuItemBanka.Tag = "Banka";
                    DXMenuItem MenuItemBanka2 = new DXMenuItem("Giden (Tediye)", new System.EventHandler(Nakit_Click));
                    MenuItemBanka2.Tag = "Banka";

                    MenuItemCekAna.Items.Add(MenuItemBanka);
                    MenuItemCekAna.Items.Add(MenuItemBanka2);
                }
            }

            // The statement report entry has no license or permission check and appears in every
            // mode that builds the menu.
            DXMenuItem MenuItemHareketRaporu = new DXMenuItem("Hareket Raporu (Extre)", new System.EventHandler(CariHareketRaporu_Click));
            MenuItemHareketRaporu.BeginGroup = true;
            DXMenuItem MenuItemServis = new DXMenuItem();
            // With the service license on but ServisGor off, an item with no caption and no click
            // handler is still added to Raporlar.
            if (yetki.Lisans.Servis)
            {
                if (yetki.ServisGor)
                {
                    MenuItemServis.Caption = "Servis Raporu";
                    MenuItemServis.Click += Servis_Click;
                }
                MenuItemFaturaAna.Items.Add(MenuItemServis);
            }
            MenuItemFaturaAna.BeginGroup = true;

            // The print submenu and the "open account card" item are placed in the array only in
            // movement report mode.
            DXSubMenuItem MenuItemYazdir = new DXSubMenuItem("Yazdir");
            DXMenuItem MenuItemExtraYazdir = new DXMenuItem("Extra Yazdır", new System.EventHandler(Yazdir_Click));
            DXMenuItem MenuItemExtraOnizle = new DXMenuItem("Extra Önizleme", new System.EventHandler(Yazdir_Click));
            MenuItemYazdir.Items.Add(MenuItemExtraYazdir);
            MenuItemYazdir.Items.Add(MenuItemExtraOnizle);

            DXMenuItem MenuItemCariKartiAc = new DXMenuItem("Cari Kartı Aç", new System.EventHandler(CariKartiAc_Click));
            MenuItemCariKartiAc.BeginGroup = true;

            // The list and customer modes get ten entries starting with the new-card item. The
            // movement mode gets eleven, adding print and open-card and moving cash and bank ahead
            // of the document submenus.
            if (tip == CariListesiAcilisTipi.CariListesi || tip == CariListesiAcilisTipi.MusteriListesi)
            {
                menuItems = new DXMenuItem[] { MenuItemCari, MenuItemTaksit, MenuItemFatura2Ana, MenuItemIrsaliyeAna, MenuItemSiparisAna, MenuItemTeklifAna, MenuItemNakitAna, MenuItemCekAna, MenuItemHareketRaporu, MenuItemFaturaAna };
            }
            else if (tip == CariListesiAcilisTipi.CariHareketListesi)
            {
                menuItems = new DXMenuItem[] { MenuItemCari, MenuItemYazdir,MenuItemCariKartiAc, MenuItemNakitAna, MenuItemCekAna, MenuItemFatura2Ana, MenuItemIrsaliyeAna, MenuItemSiparisAna, MenuItemTeklifAna, MenuItemHareketRaporu, MenuItemFaturaAna };
            }
        }
        /// <summary>
        /// Closing goes through normal Form closing, so any FormClosing handlers still run.
        /// </summary>
        private void btnKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs the setup queries in a fixed order on the shared command. All of it sits in one try
        /// block, so the first exception logs the error and skips every later step, including
        /// restoring panel heights.
        /// </summary>
        private void FrmCariListesi_Load(object sender, EventArgs e)
        {
            try
            {
                // Both time filters start at midnight, so the time range is 00:00 to 00:00 until
                // the user edits it.
                txtIslemSaat1.Text = "00:00";
                txtIslemSaat2.Text = "00:00";

                // Clearing first matters because the command is reused; leftover parameters would
                // be sent along to the new procedure.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_Subeler";
                // The reader is disposed by the using block before the next command runs. Without
                // MARS, a connection allows only one open reader at a time.
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // The value is SubelerID as text and the display is "code - name". Each
                        // branch starts checked, so by default all branches are selected.
                        DevExpress.XtraEditors.Controls.CheckedListBoxItem YeniEleman = new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Convert.ToString(dr["SubelerID"]), dr["SubeKodu"] + " - " + dr["SubeAdi"], System.Windows.Forms.CheckState.Checked);
                        txtSube.Properties.Items.Add(YeniEleman);
                    }
                }

                
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_Dovizler";
                Sorgu.CommandType = CommandType.StoredProcedure;
                // The currency list starts with a blank entry and "TL", then adds each DovizKod
                // the procedure returns. For example, rows USD and EUR give "", TL, USD, EUR, and
                // a returned TL would appear a second time.
                txtDovizli.Properties.Items.Add("");
                txtDovizli.Properties.Items.Add("TL");

                using (DataTable dttDovizler = new DataTable())
                {
                    // Fill opens the connection itself if it is closed and closes it again
                    // afterwards; if it is already open, Fill leaves it open.
                    SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                    da.Fill(dttDovizler);
                    foreach (DataRow drDovizler in dttDovizler.Rows)
                    {
                        txtDovizli.Properties.Items.Add(Convert.ToString(drDovizler["DovizKod"]));
                    }
                }

                // Reads the parameters for the "Cari" module, but only the row named Ondalik is
                // used; every other ParametreAdi is ignored.
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_StokParametreleri";
                Sorgu.Parameters.AddWithValue("@Modul", "Cari");
                Sorgu.CommandType = CommandType.StoredProcedure;

                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        switch (Convert.ToString(dr["ParametreAdi"]))
                        {
                            case "Ondalik":
                                // A Deger of 2 gives "N2", the standard numeric format with group
                                // separators and two decimals, so 1234.5 shows as 1,234.50. If
                                // several Ondalik rows come back, the last one read wins.
                                parametre.Ondalik = "N" + Convert.ToString(dr["Deger"]);
                                break;
                        }
                    }
                }
                // Applied after the loop, so if no Ondalik row exists the mask takes whatever
                // Ondalik value the parameter object was created with.
                rpsMiktar.Mask.EditMask = parametre.Ondalik;
                // Clearing the date editors makes the transaction and due date ranges start empty
                // instead of holding a default date.
                txtIslemTarihi1.Text = "";
                txtIslemTarihi2.Text = "";
                txtVadeTarihi1.Text = "";
                txtVadeTarihi2.Text = "";

                // The third entry of the type filter can be used only with the personnel-movement
                // permission. If the list has fewer than three entries, the indexer throws and the
                // catch skips the remaining steps.
                txtTipi.Properties.Items[2].Enabled = yetki.CariPersonelHareketleri;
                if (tip == CariListesiAcilisTipi.CariListesi)
                {
                    if (_Sirket.Parametreler.DovizKullan)
                    {

                    }
                }

                // Each height is loaded for the current user under a key made from this.ToString()
                // and a fixed name. Form.ToString includes the window text, so the titles set in
                // the constructor keep separate saved heights for each mode.
                panelToplam.Height = MineTra.Genel.KaydetYukseklikAyari.KaydetYukseklikAyariYukle(this.ToString(), "CariListesiToplamlarYuksekligi", Sorgu, _Sirket.KullaniciID);
                pnlCariFinansalAnaliz.Height = MineTra.Genel.KaydetYukseklikAyari.KaydetYukseklikAyariYukle(this.ToString(), "CariListesiFinansalanaliz", Sorgu, _Sirket.KullaniciID);
                grCariDetay.Height = MineTra.Genel.KaydetYukseklikAyari.KaydetYukseklikAyariYukle(this.ToString(), "CariListesigrCariDetay", Sorgu, _Sirket.KullaniciID);
                grCariler.Height = MineTra.Genel.KaydetYukseklikAyari.KaydetYukseklikAyariYukle(this.ToString(), "CariListesigrCariler", Sorgu, _Sirket.KullaniciID);
                // Leaves the detail grid empty on open; it is filled later by other parts of the
                // form.
                grCariDetay.DataSource = null;
            }
            catch (Exception hata)
            {
                // Logs the timestamp, the form's string, the method name from reflection, the
                // application version, the message and the full exception text through the same
                // shared command.
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, hata.Message, hata.ToString());
            }
            // Outside the try, so the name box gets focus even when a setup step has failed.
            txtCariIsim.Focus();
        }
    }
}
