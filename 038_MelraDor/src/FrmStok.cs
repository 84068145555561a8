/*
 * Holds the state and closing behaviour of a stock card form that edits one stock item through
 * many tabs and grids. Both constructors take the SQL command, connection, company information and
 * permission object and keep them in fields. The Close toolbar button records whether there were
 * unsaved changes and then closes the form. Closing is handled by FrmStok_FormClosing, which is
 * where the real work happens. Unless the form runs in quick mode, it asks whether to save while
 * the Save button is enabled, and it writes the layouts of five grids for the current user. In
 * every case it then copies the stock code and unit text into public fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BRIRODOR;
using NorreMex;
using MineTra;
using ZalsaLor;
using System.Data.SqlClient;

namespace MelraDor
{
    /// <summary>
    /// Stok (Ürün) kartlarının oluşturulması, düzenlenmesi ve yönetimi.
    /// </summary>
    public partial class FrmStok : Form
    {
        #region Alanlar
        /// <summary>
        /// Module key passed to GridAyarKaydet when the grid layouts are written on close, so
        /// stored layouts are grouped under this value together with the form and the user ID.
        /// </summary>
        private const string OzelAlanModul = "Stok";
        private const string DizaynKodu = "MelraDorKart";

        private bool calis = true;
        /// <summary>
        /// Command object received from the caller and handed on to GridAyarKaydet on close, so
        /// saving grid layouts goes through this same command instead of a new one.
        /// </summary>
        private SqlCommand Sorgu;
        /// <summary>
        /// Connection received from the caller; it is only stored here, and nothing in this part
        /// opens or closes it.
        /// </summary>
        private SqlConnection Baglanti;
        /// <summary>
        /// Company and session information from the caller; its KullaniciID keys each saved grid
        /// layout, so two users on the same form keep separate layouts.
        /// </summary>
        private MineTra.Genel.SirketBilgileri _Sirket;
        /// <summary>
        /// Permission object from the caller, stored unchanged by both constructors.
        /// </summary>
        private MineTra.Yetki yetki;

        /// <summary>
        /// Context menu items; the field stays null until something assigns it.
        /// </summary>
        DevExpress.Utils.Menu.DXMenuItem[] menuItems;

        /// <summary>
        /// Public and created together with the form, so callers can read or replace it before the
        /// form is shown.
        /// </summary>
        public MineTra.Genel.GenelParametre parametre = new MineTra.Genel.GenelParametre();

        private string StokKoduBarkodDurumu = "";

        /// <summary>
        /// When true, FrmStok_FormClosing skips both the save question and the grid layout saving.
        /// The stock code and unit are still copied into StokKod and StokBirim.
        /// </summary>
        public bool HizliStokKartiAc = false;
        /// <summary>
        /// Filled from txtStokKodu.Text while the form is closing, so a caller that reads it after
        /// the form has closed gets the last code shown on the card.
        /// </summary>
        public string StokKod = "";
        /// <summary>
        /// Filled from txtOlcuBirimi.Text at the same point as StokKod, so the two always come from
        /// the same closing pass.
        /// </summary>
        public string StokBirim = "";
        /// <summary>
        /// Set only by the five-argument constructor; with the four-argument constructor it stays
        /// false.
        /// </summary>
        public bool FarkliForm = false;
        public bool IsModelKart = false;

        /// <summary>
        /// Stays null until assigned, so code that reads it must handle the null case.
        /// </summary>
        DataTable dynamicTable = null;

        /// <summary>
        /// Set by the Close toolbar button to the opposite of btnKaydet.Enabled: true when nothing
        /// was waiting to be saved, false when changes were pending at the moment of the click.
        /// </summary>
        bool kapat = false;
        /// <summary>
        /// Created as an empty table with no columns, so reading it before it is filled gives zero
        /// rows rather than null.
        /// </summary>
        private DataTable ModelKartListesi = new DataTable();

        /// <summary>
        /// This table and the four below it also start empty with no columns. They must be given a
        /// schema before any rows are added to them.
        /// </summary>
        private DataTable birimler = new DataTable();
        private DataTable tedatikciler = new DataTable();
        private DataTable fiyatlarAlis = new DataTable();
        private DataTable fiyatlarSatis = new DataTable();
        private DataTable belgeler = new DataTable();

        private bool kayitIslemi = false;
        private bool satisCalis = true;
        /// <summary>
        /// Stays null until assigned.
        /// </summary>
        private Control stokOzellik = null;
        private string BoyutGrupKodu = "";
        #endregion

        #region Kontroller
        /// <summary>
        /// Designer component container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar MainBar;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarLargeButtonItem btnKapat;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem btnStokBul;
        private DevExpress.XtraBars.BarLargeButtonItem btnHareketGiris;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabGenelBilgiler;
        private DevExpress.XtraTab.XtraTabPage tabFiyatlar;
        private DevExpress.XtraTab.XtraTabPage tabBirimBarkod;
        private DevExpress.XtraTab.XtraTabPage tabEkBilgiler;
        private DevExpress.XtraBars.BarLargeButtonItem btnStokKopyalama;
        private DevExpress.XtraBars.Bar ItemBar;
        private DevExpress.XtraBars.BarStaticItem lbStokKodu;
        private DevExpress.XtraBars.BarStaticItem lbStokAdi;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl lblStokIsmi;
        private DevExpress.XtraEditors.LabelControl lblStokKodu;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit cbDurum;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtTevkifatPayda;
        private DevExpress.XtraEditors.TextEdit txtTevkifatPayy;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtOiv;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtOtv;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lbDepoKodu;
        /// <summary>
        /// Units grid; gvBirimler is the first of the five views whose layouts are saved on close.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grBirimler;
        /// <summary>
        /// Its layout is written by GridAyarKaydet under this form, the Stok module and the current
        /// user whenever the form closes outside quick mode.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvBirimler;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevExpress.XtraGrid.GridControl grAlisFiyatlari;
        /// <summary>
        /// Purchase prices view, the second of the layouts saved on close.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvAlisFiyatlari;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rpsSil;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraEditors.CheckEdit cbEksiBAkiyedeIslemiDurdur;
        private DevExpress.XtraEditors.CheckEdit cbLimitDisindaIslemiDurdur;
        private DevExpress.XtraEditors.CheckEdit cbEksiBakiyeUyarisi;
        private DevExpress.XtraEditors.CheckEdit cbLimitUyarisi;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.CheckEdit cbStokKilitle;
        private DevExpress.XtraTab.XtraTabPage tabTedarikci;
        private DevExpress.XtraTab.XtraTabPage tabResimBelge;
        private DevExpress.XtraTab.XtraTabPage tabSeriLotBilgisi;
        private DevExpress.XtraEditors.TextEdit txtSeriOndeger;
        private MineTra.YKTarih dtKayitTarihi;
        private MineTra.MyControls.YKTextBoxSayisal txtMaximumStok;
        private MineTra.MyControls.YKTextBoxSayisal txtMinimumStok;
        private DevExpress.XtraEditors.ButtonEdit txtGrupKodu6;
        private DevExpress.XtraEditors.ButtonEdit txtGrupKodu5;
        private DevExpress.XtraEditors.ButtonEdit txtGrupKodu4;
        private DevExpress.XtraEditors.ButtonEdit txtGrupKodu3;
        private DevExpress.XtraEditors.ButtonEdit txtGrupKodu2;
        private DevExpress.XtraEditors.ButtonEdit txtGrupKodu1;
        private MineTra.MyControls.YKTextBoxSayisal txtOtvFiyat;
        private DevExpress.XtraEditors.ButtonEdit txtDepo;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        private DevExpress.XtraEditors.CheckEdit cbCikistaSeriKullan;
        private DevExpress.XtraEditors.CheckEdit cbGiristeSeriKullan;
        private DevExpress.XtraEditors.ButtonEdit txtTemelBirim;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpsBirimler;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rpsBirimSil;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsOndalikSayi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private System.Windows.Forms.Splitter splitter1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsTip;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpsDoviz;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpsAlisBirimler;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsAlisFiyat;
        private DevExpress.XtraGrid.GridControl grSatisFiyatlar;
        /// <summary>
        /// Sales prices view, the third of the layouts saved on close.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvSatisFiyatlar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpsDovizSatis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsSatisFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rpsSilSatis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsTipSatis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpsKaynakTuru;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpsSatisBirimler;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.GridControl grTedarikci;
        /// <summary>
        /// Supplier view, the fourth of the layouts saved on close.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvTedarikci;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpsCariKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsTedarikGun;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rpsSilTedatikci;
        private DevExpress.XtraEditors.GroupControl groupControl12;
        private System.Windows.Forms.PictureBox txtResimOnizleme;
        private DevExpress.XtraEditors.SimpleButton btnYeniDosya;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraGrid.GridControl grBelgeler;
        /// <summary>
        /// Documents view, the fifth and last of the layouts saved on close.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvBelgeler;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rpsKaydet;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rpsBelgeSil;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        public DevExpress.XtraEditors.SimpleButton btnYenile;
        public DevExpress.XtraEditors.SimpleButton btnVazgec;
        /// <summary>
        /// Public, and its Enabled state doubles as the unsaved-changes flag: the Close button
        /// reads it to set kapat, and FormClosing offers to save only while it is enabled.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnKaydet;
        public DevExpress.XtraEditors.SimpleButton btnSil;
        public DevExpress.XtraEditors.SimpleButton btnEkle;
        public DevExpress.XtraEditors.SimpleButton btnIleri;
        public DevExpress.XtraEditors.SimpleButton btnGeri;
        private DevExpress.XtraEditors.TextEdit txtUreticiKodu;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit txtVadeGunu;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.GroupControl groupControl13;
        private DevExpress.XtraEditors.ButtonEdit txtBeden;
        private DevExpress.XtraEditors.ButtonEdit txtUreticiFirma;
        private DevExpress.XtraEditors.ButtonEdit txtKalite;
        private DevExpress.XtraEditors.ButtonEdit txtRenk;
        private DevExpress.XtraEditors.ButtonEdit txtModel;
        private DevExpress.XtraEditors.ButtonEdit txtMarka;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.TextEdit txtSatisIskonto4;
        private DevExpress.XtraEditors.TextEdit txtSatisIskonto3;
        private DevExpress.XtraEditors.TextEdit txtSatisIskonto2;
        private DevExpress.XtraEditors.TextEdit txtSatisIskonto1;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.TextEdit txtAlisIskonto4;
        private DevExpress.XtraEditors.TextEdit txtAlisIskonto3;
        private DevExpress.XtraEditors.TextEdit txtAlisIskonto2;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.TextEdit txtAlisIskonto1;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        /// <summary>
        /// Public stock code editor; FormClosing copies its Text into StokKod, even when the close
        /// is cancelled.
        /// </summary>
        public DevExpress.XtraEditors.ButtonEdit txtStokKodu;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit1;
        private DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit repositoryItemRichEditFontSizeEdit1;
        private DevExpress.XtraRichEdit.Design.RepositoryItemRichEditStyleEdit repositoryItemRichEditStyleEdit1;
        public DevExpress.XtraEditors.SimpleButton txtBilgiGirisi;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.MemoExEdit txtAciklama3;
        private DevExpress.XtraEditors.MemoExEdit txtAciklama4;
        private DevExpress.XtraEditors.TextEdit txtAciklama1;
        private DevExpress.XtraEditors.TextEdit txtAciklama2;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.ButtonEdit txtAnaStokKod;
        private DevExpress.XtraTab.XtraTabPage tabOzelAlan;
        private System.Windows.Forms.Panel panelControl;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.ButtonEdit txtMuhasebeAlisKodu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.CheckEdit txtTeraziUrunu;
        private DevExpress.XtraEditors.GroupControl panelDepo;
        private DevExpress.XtraEditors.GridLookUpEdit txtVarsayilanDepo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        public DevExpress.XtraEditors.ButtonEdit txtBarkod;
        public DevExpress.XtraEditors.SimpleButton btnIstatistik;
        public DevExpress.XtraEditors.TextEdit txtKdvAlis;
        public DevExpress.XtraEditors.TextEdit txtKdvSatis;
        /// <summary>
        /// Public unit editor; its Text becomes StokBirim when the form closes.
        /// </summary>
        public DevExpress.XtraEditors.ButtonEdit txtOlcuBirimi;
        private DevExpress.XtraTab.XtraTabPage tabBakiye;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage tab1Bakiye;
        private DevExpress.XtraGrid.GridControl grBakiye;
        /// <summary>
        /// Balance view; it is not among the views whose layout is saved on close, so changes to
        /// its columns are not written back there.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvBakiye;
        private DevExpress.XtraTab.XtraTabPage tab1SeriBakiye;
        private DevExpress.XtraGrid.GridControl grSeriBakiye;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSeriBakiye;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.ComboBoxEdit txtBarkodTipi;
        private DevExpress.XtraEditors.TextEdit txtMinFiyat;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private System.Windows.Forms.Button btnVarsayilanSatisFiyatAktar;
        private System.Windows.Forms.Button btnVarsayilanAlisFiyatAktar;
        private DevExpress.XtraBars.BarLargeButtonItem btnDevirGirisi;
        private DevExpress.XtraTab.XtraTabPage tabModelKarti;
        private DevExpress.XtraBars.BarSubItem btnModelIslemler;
        private DevExpress.XtraBars.BarButtonItem btnModelEtiketYazdir;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraTab.XtraTabControl tabModelKartiDetay;
        private DevExpress.XtraTab.XtraTabPage tabModelKartlari;
        private DevExpress.XtraGrid.GridControl grModelKartlari;
        private DevExpress.XtraGrid.Views.Grid.GridView gvModelKartlari;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.TextEdit txtAcilacakStokSayisi;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnModelOlusturma;
        private DevExpress.XtraTab.XtraTabPage tabModelKartiBarkodFiyat;
        private DevExpress.XtraGrid.GridControl grModelKartBarkodFiyat;
        private DevExpress.XtraGrid.Views.Grid.GridView gvModelKartBarkodFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsModelBarkod;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsModelTutar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.RadioGroup txtModelFiyatTipi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.ComboBoxEdit txtModelBarkodTipi;
        private System.Windows.Forms.CheckBox txtModelKartiBarkoduOtomatikVer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.SimpleButton btnModelKartBakiyeleri;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.TextBox txtAlerjenUyarisi;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPisirilmeSuresi;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtKaloriDeg;
        private DevExpress.XtraEditors.GroupControl grUretimBilgisi;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        /// <summary>
        /// Public production place editor. Its TextChanged handler resets Tag when the text becomes
        /// blank, so Tag and Text stay consistent after the user clears the field.
        /// </summary>
        public DevExpress.XtraEditors.ButtonEdit btnEditUretimYeri;
        private System.Windows.Forms.CheckBox chYerliUretim;
        private DevExpress.XtraEditors.GroupControl groupControl14;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        public DevExpress.XtraEditors.ButtonEdit txtIstisnaKodu;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtOlcuBirimKodu;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.TextEdit txtIstisnaAdi;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        public DevExpress.XtraEditors.ButtonEdit txtTevkifatKodu;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        public DevExpress.XtraEditors.ButtonEdit txtOTVKodu;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.ButtonEdit txtOIVKodu;
        private DevExpress.XtraEditors.TextEdit txtPlasiyerOrani;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        public DevExpress.XtraEditors.MemoEdit txtStokIsmi;
        private DevExpress.XtraEditors.TextEdit txtGTIPNo;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.TextEdit txtOzgulKutle;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the designer controls first and then stores the injected command, connection,
        /// company and permission objects. Any handler that fires inside InitializeComponent
        /// therefore runs while these four fields are still null. FarkliForm keeps its default of
        /// false with this overload.
        /// </summary>
        public FrmStok(SqlCommand sorgu, SqlConnection baglanti, MineTra.Genel.SirketBilgileri _sirket, MineTra.Yetki yetki)
        {
            // Must run before anything touches the controls, because the control fields are
            // assigned inside it.
            InitializeComponent();
            Sorgu = sorgu;
            _Sirket = _sirket;
            Baglanti = baglanti;
            this.yetki = yetki;
        }

        /// <summary>
        /// Same set-up as the four-argument constructor, and in addition stores the farkliForm flag
        /// in the public FarkliForm field after the other fields.
        /// </summary>
        public FrmStok(SqlCommand sorgu, SqlConnection baglanti, MineTra.Genel.SirketBilgileri _sirket, MineTra.Yetki yetki, bool farkliForm)
        {
            InitializeComponent();
            Sorgu = sorgu;
            _Sirket = _sirket;
            Baglanti = baglanti;
            this.yetki = yetki;
            this.FarkliForm = farkliForm;
        }
        #endregion

        #region Event Handler'lar
        /// <summary>
        /// Records the dirty state before closing and then calls Close, which raises FormClosing,
        /// where the save question is actually asked.
        /// </summary>
        private void btnKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Worked case: if Save is enabled because of unsaved edits, kapat becomes false; if
            // Save is disabled, kapat becomes true. The value is captured before Close, so changes
            // made during FormClosing do not affect it.
            kapat = !btnKaydet.Enabled;
            Close();
        }

        /// <summary>
        /// Keeps the stored production place marker in step with the visible text.
        /// </summary>
        private void btnEditUretimYeri_TextChanged(object sender, EventArgs e)
        {
            // Trim makes text that holds only spaces count as empty, so "  " also sets Tag to -1.
            // Any non-blank text leaves Tag exactly as it was.
            if (btnEditUretimYeri.Text.Trim().Length == 0) btnEditUretimYeri.Tag = -1;
        }
        #endregion

        #region Form Kapanış
        /// <summary>
        /// Runs on every close, whether it comes from the Close button, the window's close box or a
        /// call to Close. The steps are the save question, then saving the grid layouts, then
        /// copying the code and unit into the public fields.
        /// </summary>
        private void FrmStok_FormClosing(object sender, FormClosingEventArgs e)
        {
            // In quick mode the save question and the layout writes are both skipped, so nothing
            // here touches the database through Sorgu.
            if (HizliStokKartiAc == false)
            {
                // Save enabled is the only signal of pending changes; when it is disabled the form
                // closes without any question.
                if (btnKaydet.Enabled == true)
                {
                    // Yes is the default button, so pressing Enter saves.
                    DialogResult r = MessageBox.Show("Değişiklikler kaydedilsin mi?", "Uyarı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    // Yes calls the save handler directly with a null sender and null arguments,
                    // because no event is involved. No closes without saving, and Cancel sets
                    // e.Cancel so the form stays open.
                    if (r == DialogResult.Yes)
                        btnKaydet_Click(null, null);
                    else if (r == DialogResult.Cancel)
                        e.Cancel = true;

                }

                // These writes happen after the question whatever the answer, so layouts are
                // stored even when the user chose Cancel and the form stays open. The key uses
                // this.ToString(), which for a Form is the type name plus its caption text. A
                // different caption therefore gives a different layout key.
                MineTra.Genel.GridAyari.GridAyarKaydet(gvBirimler, this.ToString(), OzelAlanModul, Sorgu, _Sirket.KullaniciID);
                MineTra.Genel.GridAyari.GridAyarKaydet(gvAlisFiyatlari, this.ToString(),OzelAlanModul, Sorgu, _Sirket.KullaniciID);
                MineTra.Genel.GridAyari.GridAyarKaydet(gvSatisFiyatlar, this.ToString(), OzelAlanModul, Sorgu, _Sirket.KullaniciID);
                MineTra.Genel.GridAyari.GridAyarKaydet(gvTedarikci, this.ToString(), OzelAlanModul, Sorgu, _Sirket.KullaniciID);
                MineTra.Genel.GridAyari.GridAyarKaydet(gvBelgeler, this.ToString(), OzelAlanModul, Sorgu, _Sirket.KullaniciID);

            }

            // Runs in both normal and quick mode and even when the close was cancelled, so StokKod
            // and StokBirim always hold the current editor text after every closing attempt.
            StokKod = txtStokKodu.Text;
            StokBirim = txtOlcuBirimi.Text;
        }
        #endregion
    }
}
