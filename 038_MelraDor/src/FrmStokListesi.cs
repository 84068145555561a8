/*
 * A form that lists stock in one of four modes chosen by the StokListesiIslem value passed in: a
 * stock list, a model list, label printing (Barkod) or a stock movement report. The constructor
 * sets the title, panels and context menu for the mode. It then loads the branch list and the
 * stock parameters through the shared m_Sorgu command, requests the first page and restores the
 * saved grid layout. Every query reuses that one command, so parameters, text and type are reset
 * before each. The sayfalama page counter goes back to zero on Listele and rises by one whenever
 * the last grid row scrolls into view, unless paging is switched off.
 */
using DevExpress.Utils.Menu;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;
using MineTra.Stok;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace MelraDor
{
    public partial class FrmStokListesi : Form
    {
        /// <summary>
        /// Fixed mode of the form, chosen at construction; the scroll paging handler reads it to
        /// decide whether a next page may be requested.
        /// </summary>
        private readonly StokListesiIslem m_Islem;
        /// <summary>
        /// Zero-based page index passed to Yenile; btnListele_Click resets it to 0 and
        /// gvCariler_TopRowChanged increments it.
        /// </summary>
        private int sayfalama = 0;
        /// <summary>
        /// Design code for the active mode; the initializer value is overwritten in the constructor
        /// for every mode it handles ("MelraDorListesi", "IDBarkodListesi" or
        /// "MelraDorHareketListesi").
        /// </summary>
        private readonly string m_DizaynKodu = "MelraDorListesi";
        /// <summary>
        /// Single command shared by every query in the form; each use clears its parameters and
        /// sets CommandType and CommandText first, because values left over from an earlier call
        /// would otherwise be sent with the next procedure.
        /// </summary>
        private readonly SqlCommand m_Sorgu;
        private readonly SqlConnection m_Baglanti;
        private readonly SirketBilgileri m_Sirket;
        private readonly Yetki permissions;
        private readonly bool m_StokFinansalIslem;
        private readonly bool m_IslemGormeyen;
        /// <summary>
        /// Context menu entries built only in the stock and model list modes; in Barkod and
        /// movement modes the constructor leaves this null.
        /// </summary>
        private readonly DXMenuItem[] menuItems;
        private int stokhareketsayfalama;
        private DataTable dtStokHareketRaporu;
        /// <summary>
        /// Result table for the list modes, which add a decimal "Bakiye" column to it in the
        /// constructor.
        /// </summary>
        private readonly DataTable m_Sonuc = new DataTable();
        /// <summary>
        /// Holds the price number format and the depot usage flag read from p_StokParametreleri
        /// during construction.
        /// </summary>
        private readonly GenelParametre m_Parametre = new GenelParametre();
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraBars.BarStaticItem lbBaslik;
        private DevExpress.XtraBars.BarLargeButtonItem btnKapat;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabBilgi1;
        private DevExpress.XtraEditors.TextEdit txtUreticiKodu;
        private DevExpress.XtraEditors.TextEdit txtBarkod;
        private DevExpress.XtraEditors.TextEdit txtStokIsim;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton btnListele;
        private DevExpress.XtraTab.XtraTabPage tabGecmis;
        private DevExpress.XtraEditors.CheckEdit txtSilinenKayitlar;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraBars.BarSubItem menuYazdir;
        private DevExpress.XtraBars.BarLargeButtonItem btnOnizleme;
        private DevExpress.XtraBars.BarLargeButtonItem btnAyarlar;
        private LinkLabel linkLabel2;
        private LinkLabel linkLabel1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtSube;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu2;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu3;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu4;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu5;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGrupKodu6;
        private YKTarih txtKayitTarihiBit2;
        private YKTarih txtKayitTarihiBas2;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtKaydedenKullanicilar;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtDuzenleyenKullanicilar;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtDurumu;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtKilitliOlanlar;
        private DevExpress.XtraBars.BarLargeButtonItem btnYazdir;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtRenk;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtModel;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtMarka;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsTutar;
        private DevExpress.XtraEditors.PanelControl panelBarkod;
        private DevExpress.XtraEditors.TextEdit txtGenelAciklama;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rpsSecim;
        private DevExpress.XtraEditors.SimpleButton btnTumunuSec;
        private DevExpress.XtraEditors.SimpleButton btnTumunuKaldir;
        private DevExpress.XtraEditors.TextEdit txtTopluMiktarBelirle;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txtEtiketMiktari;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.SimpleButton btnBakiyeyeEsitle;
        private DevExpress.XtraEditors.CheckEdit txtDegisenStoklar;
        private DevExpress.XtraTab.XtraTabPage tabHareket;
        private DevExpress.XtraEditors.TextEdit txtBelgeNo;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGC;
        private DevExpress.XtraEditors.TextEdit txtCariIsim;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtDevirHareketi;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.ButtonEdit txtCari;
        private YKTarih txtIslemTarihi2;
        private YKTarih txtIslemTarihi1;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.TextEdit txtMiktar2;
        private DevExpress.XtraEditors.TextEdit txtMiktar1;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.ButtonEdit txtPlasiyer;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.TextEdit txtTutar2;
        private DevExpress.XtraEditors.TextEdit txtTutar1;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.TextEdit txtFiyat2;
        private DevExpress.XtraEditors.TextEdit txtFiyat1;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtBelgeTipi;
        private DevExpress.XtraBars.BarLargeButtonItem btnExcel;
        private DevExpress.XtraGrid.GridControl gridExcel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridvExcel;
        private SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.TextEdit txtBakiye1;
        private DevExpress.XtraEditors.TextEdit txtBakiye2;
        private DevExpress.XtraEditors.LabelControl lbBakiye;
        private DevExpress.XtraBars.BarSubItem btnIslemler;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        /// <summary>
        /// Main result grid; its column FieldNames feed the sort selector and decide whether a
        /// chosen sort column is accepted.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView gvStoklar;
        private DevExpress.XtraGrid.GridControl grStoklar;
        /// <summary>
        /// When checked, gvCariler_TopRowChanged stops loading further pages on scroll.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit txtSayfalamaYapma;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtTeraziUrunu;
        private DevExpress.XtraEditors.LabelControl lbTeraziUrunu;
        private DevExpress.XtraTab.XtraTabPage tabSiralama;
        private DevExpress.XtraEditors.ButtonEdit txtStokKod2;
        private DevExpress.XtraEditors.TextEdit txtSatirAtla;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        /// <summary>
        /// Sort column chosen by the user; SiralamaDoldur fills it with gvStoklar field names, and
        /// txtSiralamaTers1 selects descending order.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit txtSiralamaKolon1;
        private CheckBox txtSiralamaTers1;
        private Label label2;
        private Label label1;
        private DevExpress.XtraEditors.CheckEdit txtBakiyeGosterme;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl pnlStokHareketAltToplam;
        private DevExpress.XtraGrid.GridControl grStokHareketleriToplam;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStokHareketleriToplam;
        private DevExpress.XtraGrid.Columns.GridColumn ColGirenMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colCikanMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colGirenTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colCikanTutar;
        private DevExpress.XtraEditors.LookUpEdit txtDepoSec;
        public DevExpress.XtraEditors.ButtonEdit txtStokKod;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraEditors.PanelControl pnlStokAnalizRaporu;
        private DevExpress.XtraTab.XtraTabControl xtraTabStokAnalizRaporu;
        private DevExpress.XtraTab.XtraTabPage tabHareketDetayi;
        private DevExpress.XtraGrid.GridControl grStokHareket;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStokHareket;
        private DevExpress.XtraTab.XtraTabPage tabKarZarar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl grStokAnalizKarZarar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStokAnalizKarZarar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit txtTur;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraTab.XtraTabPage tabCariBazliStokRaporu;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.RadioGroup txtStokCariIslemSecim;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraGrid.GridControl grCariBazliStokRaporu;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCariBazliStokRaporu;
        private DevExpress.XtraTab.XtraTabPage tabIstatistikveBakiye;
        private DevExpress.XtraTab.XtraTabControl tabIstatistikBakiye;
        private DevExpress.XtraTab.XtraTabPage tabIstatistik;
        private DevExpress.XtraTab.XtraTabPage tabBakiye;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage tab1Bakiye;
        private DevExpress.XtraGrid.GridControl grBakiye;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBakiye;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraTab.XtraTabPage tab1SeriBakiye;
        private DevExpress.XtraGrid.GridControl grSeriBakiye;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSeriBakiye;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl grIstatistikSatis;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIstatistikSatis;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraGrid.GridControl grIstatistikAlis;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIstatistikAlis;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraTab.XtraTabPage tabBilgi2;
        private DevExpress.XtraEditors.GroupControl pnlIslemGormeyen;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.SpinEdit txtIslemGormeyenGun;
        private DevExpress.XtraBars.BarLargeButtonItem btnGrupBazındaSatisGrafigi;
        private void btnKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => Close();
        /// <summary>
        /// Runs when the form loads, after the constructor has already configured the mode and
        /// requested the first page.
        /// </summary>
        private void FrmCariListesi_Load(object sender, EventArgs e)
        {
            try
            {
                // In the not-processed stock view the form opens on tabBilgi2 with its own title,
                // and the day count starts at 1.
                if (m_IslemGormeyen)
                {
                    xtraTabControl1.SelectedTabPage = tabBilgi2;
                    lbBaslik.Caption = "İşlem Görmeyen Stok Raporu";
                    Text = lbBaslik.Caption;
                    txtIslemGormeyenGun.Text = "1";
                }
                // Restores the saved height of the analysis panel, keyed by this form's type name,
                // the "StokListesiFinansalAnaliz" setting and the current user ID.
                pnlStokAnalizRaporu.Height = KaydetYukseklikAyari.KaydetYukseklikAyariYukle(ToString(), "StokListesiFinansalAnaliz", m_Sorgu, m_Sirket.KullaniciID);
            }
            catch (Exception hata)
            {
                // Errors are written through YKHata.Kaydet with the time, form, method name,
                // product version, message and full exception text; they are not rethrown, so the
                // form still opens if loading a setting fails.
                YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }
        /// <summary>
        /// ExecuteReader is called on sorgu during construction, so its connection must already be
        /// open when the form is created; stokFinansalIslem turns the stock or model list into the
        /// stock analysis report.
        /// </summary>
        public FrmStokListesi(StokListesiIslem islem, SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri sirket, Yetki yetki, bool stokFinansalIslem = false)
        {
            InitializeComponent();
            m_Islem = islem;
            m_Sorgu = sorgu;
            m_Sirket = sirket;
            m_Baglanti = baglanti;
            permissions = yetki;
            m_StokFinansalIslem = stokFinansalIslem;
            // The first switch sets only identity and layout for the mode; data loading comes
            // after the shared queries below.
            switch (islem)
            {
                case StokListesiIslem.ListeleStok:
                case StokListesiIslem.ListeleModel:
                    // The financial flag takes priority over the plain list titles for both the
                    // stock and model modes, and it is the only case that shows the analysis
                    // panel.
                    if (m_StokFinansalIslem)
                    {
                        Name = "FrmStokAnalizRaporu";
                        Text = "Stok Analiz Raporu";
                        lbBaslik.Caption = Text;
                        pnlStokAnalizRaporu.Visible = true;
                    }
                    else if (islem == StokListesiIslem.ListeleStok)
                    {
                        Name = "FrmStokListesi";
                        Text = "Stok Listesi";
                        lbBaslik.Caption = Text;
                    }
                    else if (islem == StokListesiIslem.ListeleModel)
                    {
                        Name = "FrmModelListesi";
                        Text = "Model Listesi";
                        lbBaslik.Caption = Text;
                    }
                    m_DizaynKodu = "MelraDorListesi";
                    panelBarkod.Visible = false;
                    txtDegisenStoklar.Visible = false;
                    txtBakiyeGosterme.Visible = true;
                    tabSiralama.PageVisible = true;
                    tabBilgi2.PageVisible = true;
                    // Only the list modes get the decimal Bakiye column in m_Sonuc.
                    m_Sonuc.Columns.Add(new DataColumn("Bakiye", typeof(decimal)));
                    string Baslik = "Yeni Stok Kartı";
                    if (islem == StokListesiIslem.ListeleModel)
                        Baslik = "Yeni Model Kartı";
                    // BeginGroup draws a separator above the first menu entry; the entry's caption
                    // depends on whether cards being created are stock or model cards.
                    DXMenuItem itemStok = new DXMenuItem(Baslik, Stok_Click) { BeginGroup = true };
                    DXMenuItem itemHareket = new DXMenuItem("Hareket Raporu", itemHareket_Click);
                    DXMenuItem itemDevir = new DXMenuItem("Devir Girişi", itemDevir_Click);
                    DXMenuItem itemIstatistik = new DXMenuItem("Stok İstatistik", itemIstatistik_Click);
                    menuItems = new DXMenuItem[] { itemStok, itemHareket, itemDevir, itemIstatistik };
                    break;
                // Label printing shows the barcode panel and the changed-stock filter; the sort
                // tab and extra info tab are not made visible here.
                case StokListesiIslem.Barkod:
                    m_DizaynKodu = "IDBarkodListesi";
                    Name = "FrmBarkodListesi";
                    Text = "Etiket Basımı";
                    lbBaslik.Caption = "Etiket Basımı";
                    panelBarkod.Visible = true;
                    txtDegisenStoklar.Visible = true;
                    break;
                // The movement report shows the movement tab, a grid footer and a totals panel;
                // the depot selector appears only when the license includes depot use.
                case StokListesiIslem.StokHareketListesi:
                    m_DizaynKodu = "MelraDorHareketListesi";
                    Name = "FrmStokHareketListesi";
                    Text = "Stok Hareket Raporu";
                    lbBaslik.Caption = "Stok Hareket Raporu";
                    panelBarkod.Visible = false;
                    txtDegisenStoklar.Visible = false;
                    txtTeraziUrunu.Visible = false;
                    lbTeraziUrunu.Visible = false;
                    tabHareket.PageEnabled = true;
                    tabSiralama.PageVisible = true;
                    tabHareket.PageVisible = true;
                    gvStoklar.OptionsView.ShowFooter = true;
                    pnlStokHareketAltToplam.Visible = true;
                    txtDepoSec.Visible = yetki.Lisans.Depo;
                    btnGrupBazındaSatisGrafigi.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    break;
            }
            // Clears whatever parameters the caller's command carried, because p_Subeler is run
            // without any.
            m_Sorgu.Parameters.Clear();
            m_Sorgu.CommandType = CommandType.StoredProcedure;
            m_Sorgu.CommandText = "p_Subeler";
            using (SqlDataReader dt = m_Sorgu.ExecuteReader())
            {
                while (dt.Read())
                {
                    // Each branch is added with its SubelerID as the item value and "code - name"
                    // as the caption, checked by default so that every branch is selected when the
                    // form opens; for example SubeKodu "01" and SubeAdi "X" show as "01 - X".
                    txtSube.Properties.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(Convert.ToString(dt["SubelerID"]), dt["SubeKodu"] + " - " + dt["SubeAdi"], CheckState.Checked));
                }
            }
            m_Sorgu.Parameters.Clear();
            // Stock module parameters are read row by row, and only the two names below are used;
            // any other rows are ignored.
            m_Sorgu.CommandText = "p_StokParametreleri";
            m_Sorgu.Parameters.AddWithValue("@Modul", "Stok");
            m_Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader dt = m_Sorgu.ExecuteReader())
            {
                while (dt.Read())
                {
                    // Builds a standard numeric format string from the stored digit count; a Deger
                    // of "2" yields "N2", which means two decimal places.
                    if (Convert.ToString(dt["ParametreAdi"]) == "OndalikFiyat")
                        m_Parametre.Ondalik = "N" + Convert.ToString(dt["Deger"]);
                    // This name is trimmed before comparing, so trailing spaces still match; depot
                    // use is on only when Deger is exactly "E", and any other value turns it off.
                    if (Convert.ToString(dt["ParametreAdi"]).Trim() == "DepoKullan")
                        m_Parametre.DepoKullan = Convert.ToString(dt["Deger"]) == "E";
                }
            }
            // The second switch runs after txtSube is filled, so the first Yenile call already has
            // the branch list in place; each mode restores the grid layout under its own key, so
            // the modes keep separate layouts.
            switch (islem)
            {
                case StokListesiIslem.ListeleStok:
                    Yenile(sayfalama);
                    txtSayfalamaYapma.Visible = true;
                    txtBakiye1.Visible = true;
                    txtBakiye2.Visible = true;
                    lbBakiye.Visible = true;
                    btnIslemler.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    GridAyari.GridAyarYukle(gvStoklar, ToString(), "StokListesi", m_Sorgu, m_Sirket.KullaniciID);
                    break;
                case StokListesiIslem.ListeleModel:
                    Yenile(sayfalama);
                    txtSayfalamaYapma.Visible = true;
                    txtBakiye1.Visible = true;
                    txtBakiye2.Visible = true;
                    lbBakiye.Visible = true;
                    btnIslemler.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    GridAyari.GridAyarYukle(gvStoklar, ToString(), "ModelListesi", m_Sorgu, m_Sirket.KullaniciID);
                    break;
                case StokListesiIslem.Barkod:
                    Yenile(sayfalama);
                    GridAyari.GridAyarYukle(gvStoklar, ToString(), "BarkodListesi", m_Sorgu, m_Sirket.KullaniciID);
                    break;
                // The movement report requests no page here; its first request comes from
                // btnListele_Click or from scrolling.
                case StokListesiIslem.StokHareketListesi:
                    txtSayfalamaYapma.Visible = true;
                    GridAyari.GridAyarYukle(gvStoklar, ToString(), "StokHareketListesi", m_Sorgu, m_Sirket.KullaniciID);
                    break;
            }
            // The handler is called directly with null sender and arguments, so it runs at
            // construction exactly as a button click would.
            btnTumunuKaldir_Click(null, null);
        }
        /// <summary>
        /// Returns the caller's default unless a non-empty column is chosen whose name matches a
        /// gvStoklar FieldName, so typed text that is not a grid field is ignored; for example
        /// "StokKodu" with txtSiralamaTers1 checked gives " Order By  StokKodu desc", and unchecked
        /// gives "asc".
        /// </summary>
        private string SiralamaGetir(string siralama)
        {
            if (txtSiralamaKolon1.Text.Trim().Length > 0 && gvStoklar.Columns.ColumnByFieldName(txtSiralamaKolon1.Text) != null)
            {
                siralama = " Order By ";
                siralama += " " + txtSiralamaKolon1.Text + " " + Convert.ToString(txtSiralamaTers1.Checked ? "desc" : "asc");
            }
            return siralama;
        }
        private void SiralamaDoldur()
        {
            // The list is filled only once, while it is still empty, so columns added to gvStoklar
            // afterwards do not appear until the items are cleared.
            if (txtSiralamaKolon1.Properties.Items.Count == 0)
            {
                txtSiralamaKolon1.Properties.Items.Clear();
                // The leading empty entry lets the user pick no sort column, which SiralamaGetir
                // treats as "keep the default".
                txtSiralamaKolon1.Properties.Items.Add("");
                for (int i = 0; i < gvStoklar.Columns.Count; i++)
                {
                    txtSiralamaKolon1.Properties.Items.Add(gvStoklar.Columns[i].FieldName);
                }
            }
        }
        private int gosterim = 150;
        private bool calis = true;
        /// <summary>
        /// Scroll-driven paging: when the last row becomes visible, the next page is requested, so
        /// the list grows as the user scrolls down.
        /// </summary>
        private void gvCariler_TopRowChanged(object sender, EventArgs e)
        {
            if (txtSayfalamaYapma.Checked == false)
            {
                // Barkod mode is excluded, so label printing never loads further pages this way.
                if (m_Islem == StokListesiIslem.ListeleStok || m_Islem == StokListesiIslem.StokHareketListesi || m_Islem == StokListesiIslem.ListeleModel)
                {
                    // Visibility is checked on the row at index RowCount - 1; with 150 rows
                    // loaded, row 149 coming into view moves sayfalama from 0 to 1 and calls
                    // Yenile(1).
                    if (gvStoklar.IsRowVisible(gvStoklar.RowCount - 1) == DevExpress.XtraGrid.Views.Grid.RowVisibleState.Visible)
                    {
                        sayfalama++;
                        Yenile(sayfalama);
                    }
                }
            }
        }

        /// <summary>
        /// A new listing always starts from page 0, so a changed filter is not applied from a page
        /// reached by earlier scrolling.
        /// </summary>
        private void btnListele_Click(object sender, EventArgs e)
        {
            sayfalama = 0;
            Yenile(sayfalama);
        }
    }
}
