/*
 * Maintains bank records in a tabbed form: banks, their branches, and below those accounts, POS
 * entries, credit cards and cheque accounts, each section with its own YKIslem button strip. The
 * constructor keeps a shared SqlCommand, company settings and a permission object. Load wires
 * every strip's save, new-save and delete buttons, clears each section, calls BankalariGetir, and
 * fills four currency combos from a stored procedure when both license and company settings allow
 * it. A main tab change copies parent names down and reloads child grids, and each action checks
 * permission first and logs any exception through YKHata.Kaydet.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Data.SqlClient;
using System.Data;

using BRIRODOR;
using MineTra;
using MineTra.Genel;
using MineTra.Banka;

namespace GaldaRio
{


    public partial class FrmBanka : Form
    {
        private bool degistirildi = false;
        private bool degistirildiSube = false;
        private bool degistirildiHesap = false;
        private bool degistirildiCekHesap = false;
        private bool degistirildiPos = false;
        private bool degistirildiKrediKarti = false;
        /// <summary>
        /// Shared command handed in by the caller and reused for the currency query, for every
        /// error log call and for each FrmBankaHareketi opened from here. Whatever the last user
        /// left on it is still there, so each use must reset Parameters, CommandType and
        /// CommandText itself, as Load does before running p_dovizler.
        /// </summary>
        private SqlCommand Sorgu;
        /// <summary>
        /// Company settings from the caller. Load reads Parametreler.DovizKullan to decide whether
        /// the currency combos are filled, and the object is passed on unchanged to
        /// FrmBankaHareketi.
        /// </summary>
        private SirketBilgileri _Sirket;
        /// <summary>
        /// Permission object checked before each action. BankaHareketiGor gates opening movements,
        /// BankaTanimlamaKaydet gates save and new-save, and BankaTanimlamaSil gates delete.
        /// Lisans.Doviz is the first of the two conditions for filling the currency combos.
        /// </summary>
        private MineTra.Yetki yetki;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarLargeButtonItem btnKapat;
        private DevExpress.XtraTab.XtraTabPage tabBanka;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraTab.XtraTabPage tabSube;
        private DevExpress.XtraGrid.GridControl grBankalar;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraGrid.GridControl grSubeler;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        /// <summary>
        /// Its Tag is compared with "-1" whenever the main tab changes. That value refuses entry to
        /// the account tab and sends the user back to the branch tab.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSubeKodu;
        private DevExpress.XtraEditors.TextEdit txtSubeAdi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraTab.XtraTabPage tabHesap;
        private DevExpress.XtraEditors.TextEdit txtSubeYetkili2;
        private DevExpress.XtraEditors.TextEdit txtSubeFaks;
        private DevExpress.XtraEditors.TextEdit txtSubeYetkili1;
        private DevExpress.XtraEditors.TextEdit txtSubeTelefon2;
        private DevExpress.XtraEditors.TextEdit txtSubeTelefon1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtSubeEMail;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ButtonEdit txtSubeIl;
        private DevExpress.XtraEditors.ButtonEdit txtSubeIlce;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.MemoEdit txtSubeAdres;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit txtSubeAciklama;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.TextEdit txtBankaAdi_Sube;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// One YKIslem strip per section. Each exposes btnKaydet, btnYeniKaydet and btnSil, whose
        /// Click events Load attaches to that section's handlers.
        /// </summary>
        private MineTra.MyControls.YKIslem ykIslemBanka;
        private MineTra.MyControls.YKIslem ykIslemSube;
        private DevExpress.XtraBars.BarLargeButtonItem btnBankaHareketi;
        private DevExpress.XtraGrid.Columns.GridColumn colBankaAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colSubeKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colSubeAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colAdres;
        private DevExpress.XtraGrid.Columns.GridColumn colIl;
        private DevExpress.XtraGrid.Columns.GridColumn colIlce;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefon1;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefon2;
        private DevExpress.XtraGrid.Columns.GridColumn colFaks;
        private DevExpress.XtraGrid.Columns.GridColumn colYetkili1;
        private DevExpress.XtraGrid.Columns.GridColumn colYetkili2;
        private DevExpress.XtraGrid.Columns.GridColumn colEMail;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        public DevExpress.XtraGrid.Views.Grid.GridView gvBankalar;
        public DevExpress.XtraGrid.Views.Grid.GridView gvSubeler;
        public DevExpress.XtraGrid.Columns.GridColumn colID;
        public DevExpress.XtraGrid.Columns.GridColumn colSubeID;
        /// <summary>
        /// Main tab control. Its SelectedPageChanged handler guards entry to the branch and account
        /// tabs and refreshes their grids.
        /// </summary>
        public DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        /// <summary>
        /// Lower tab control whose selected index decides which Tag btnBankaHareketi reads: 0 uses
        /// txtHesapKodu, 1 uses txtPos_PosTanimi and 2 uses txtKrediKarti_Tanimi. Any other index
        /// makes the button do nothing.
        /// </summary>
        public DevExpress.XtraTab.XtraTabControl tabAltTabControl;
        private DevExpress.XtraTab.XtraTabPage tabHesapBilgileri;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraGrid.GridControl grHesaplar;
        public DevExpress.XtraGrid.Views.Grid.GridView gvHesaplar;
        public DevExpress.XtraGrid.Columns.GridColumn colHesapID;
        private DevExpress.XtraGrid.Columns.GridColumn colBankaID;
        private DevExpress.XtraGrid.Columns.GridColumn colHesapSubeID;
        private DevExpress.XtraGrid.Columns.GridColumn colHesapKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colHesapNo;
        private DevExpress.XtraGrid.Columns.GridColumn colIban;
        private DevExpress.XtraGrid.Columns.GridColumn colHesapAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colHesapTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colDovizTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colKilitli;
        private DevExpress.XtraGrid.Columns.GridColumn colKilitAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colAcilisTarihi;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private MineTra.MyControls.YKIslem ykIslemHesap;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit txtKilitAciklama;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.CheckEdit txtHesap_Kilitli;
        private DevExpress.XtraEditors.TextEdit txtHesapNo;
        private DevExpress.XtraEditors.TextEdit txtSubeAdi_Hesap;
        private DevExpress.XtraEditors.TextEdit txtHesapIBAN;
        private DevExpress.XtraEditors.DateEdit txtHesap_AcilisTarihi;
        private DevExpress.XtraEditors.TextEdit txtHesapAdi;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        /// <summary>
        /// Its Tag is the number handed to FrmBankaHareketi when the lower tab index is 0. A
        /// negative Tag shows a warning instead.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtHesapKodu;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtBankaAdi_Hesap;
        /// <summary>
        /// The account, POS, cheque and credit-card currency combos receive identical item lists in
        /// Load: "TL" first, then one DovizKod per row of p_dovizler.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit txtHesapDovizTipi;
        private DevExpress.XtraEditors.ComboBoxEdit txtHesapTipi;
        private DevExpress.XtraTab.XtraTabPage tabPos;
        private DevExpress.XtraGrid.GridControl grPos;
        public DevExpress.XtraGrid.Views.Grid.GridView gvPos;
        public DevExpress.XtraGrid.Columns.GridColumn colPosID;
        public DevExpress.XtraGrid.Columns.GridColumn colPosHesapID;
        private DevExpress.XtraGrid.Columns.GridColumn colPosHesapKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colPosHesapAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colPosKullan;
        private DevExpress.XtraGrid.Columns.GridColumn colPosPosTanimi;
        private DevExpress.XtraGrid.Columns.GridColumn colPosTaksitSayisi;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colPosSatisVadeOrani;
        private DevExpress.XtraGrid.Columns.GridColumn colPosKayitTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colPosKayitYapanKuıllanici;
        private DevExpress.XtraGrid.Columns.GridColumn colPosPosKodu;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit txtPos_Kodu;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private MineTra.MyControls.YKIslem ykIslemPos;
        private DevExpress.XtraEditors.CheckEdit txtPos_Kullan;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit txtPos_KesintiOrani;
        private DevExpress.XtraEditors.TextEdit txtPos_TaksitSayisi;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        /// <summary>
        /// Its Tag supplies the number for the movement window when the lower tab index is 1, with
        /// the same negative-means-warning rule.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPos_PosTanimi;
        private DevExpress.XtraTab.XtraTabPage tabKrediKarti;
        private DevExpress.XtraGrid.GridControl grKrediKarti;
        public DevExpress.XtraGrid.Views.Grid.GridView gvKrediKarti;
        public DevExpress.XtraGrid.Columns.GridColumn colKrediKarti_ID;
        public DevExpress.XtraGrid.Columns.GridColumn colKrediKarti_HesapID;
        private DevExpress.XtraGrid.Columns.GridColumn colKrediKarti_HesapKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colKrediKarti_HesapAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colKrediKarti_Kullan;
        private DevExpress.XtraGrid.Columns.GridColumn colKrediKarti_Tanimi;
        private DevExpress.XtraGrid.Columns.GridColumn colKrediKarti_Aktif;
        private DevExpress.XtraGrid.Columns.GridColumn colKrediKarti_KartNo;
        private DevExpress.XtraGrid.Columns.GridColumn colKrediKarti_KartLimiti;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colKrediKarti_SonKullanmaTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colKrediKarti_KesimGunu;
        private DevExpress.XtraGrid.Columns.GridColumn colKrediKarti_OdemeGunu;
        private DevExpress.XtraGrid.Columns.GridColumn colKrediKarti_Aciklama1;
        private DevExpress.XtraGrid.Columns.GridColumn colKrediKarti_Aciklama2;
        private DevExpress.XtraGrid.Columns.GridColumn colKrediKarti_KayitTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colKrediKarti_KayitYapanKullanici;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        public DevExpress.XtraEditors.GridLookUpEdit txtKrediKarti_BagliHesap;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit txtKrediKarti_AKtif;
        private MineTra.MyControls.YKIslem ykIslemKrediKarti;
        private DevExpress.XtraEditors.TextEdit txtKrediKarti_SonOdemeGunu;
        private DevExpress.XtraEditors.CheckEdit txtKrediKarti_Kullan;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit txtKrediKarti_KesimGunu;
        private DevExpress.XtraEditors.TextEdit txtKrediKarti_KartLimiti;
        private DevExpress.XtraEditors.TextEdit txtKrediKarti_Aciklama2;
        private DevExpress.XtraEditors.TextEdit txtKrediKarti_Aciklama1;
        private DevExpress.XtraEditors.TextEdit txtKrediKarti_KartNo;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        /// <summary>
        /// Its Tag supplies the number for the movement window when the lower tab index is 2, with
        /// the same negative-means-warning rule.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtKrediKarti_Tanimi;
        private DevExpress.XtraEditors.DateEdit txtKrediKarti_SonKullanmaTarihi;
        private DevExpress.XtraTab.XtraTabPage tabCek;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.TextEdit txtCek_Baslangic;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.ComboBoxEdit txtHesapDovizTipi_Cek;
        private MineTra.MyControls.YKIslem ykIslemHesap_Cek;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.GridControl grCekHesaplar;
        public DevExpress.XtraGrid.Views.Grid.GridView gvCekHesaplar;
        public DevExpress.XtraGrid.Columns.GridColumn colCekHesapID;
        private DevExpress.XtraGrid.Columns.GridColumn colCekBankaID;
        private DevExpress.XtraGrid.Columns.GridColumn colCekSubeID;
        private DevExpress.XtraGrid.Columns.GridColumn colCekDovizTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colCekAcilisTarihi;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.ComboBoxEdit txtHesapDovizTipi_Pos;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.ComboBoxEdit txtHesapDovizTipi_KrediKarti;
        private DevExpress.XtraGrid.Columns.GridColumn colPosDovizTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colKrediKartiDoviz;
        private DevExpress.XtraGrid.Columns.GridColumn colPosProvizyonOrani;
        private DevExpress.XtraEditors.TextEdit txtCek_Kullanilabilir;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.TextEdit txtCek_Bitis;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraGrid.Columns.GridColumn colCekBaslangic;
        private DevExpress.XtraGrid.Columns.GridColumn colCekBitis;
        private DevExpress.XtraGrid.Columns.GridColumn colCekKullanilabilir;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.TextEdit txtCek_Tanimi;
        public DevExpress.XtraEditors.GridLookUpEdit txtCek_BagliHesap;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.CheckEdit txtCek_Kullan;
        private DevExpress.XtraGrid.Columns.GridColumn colCekKullan;
        private DevExpress.XtraGrid.Columns.GridColumn colCekHesapkodu;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtPos_VadeGunu;
        private DevExpress.XtraGrid.Columns.GridColumn colEkNumara;
        /// <summary>
        /// Public, and its Tag is read as text. The string "-1" keeps the user out of the branch
        /// tab. Its Text is copied into the branch and account tabs' bank-name boxes on each tab
        /// change that is not refused.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtBankaAdi;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        public DevExpress.XtraEditors.GridLookUpEdit txtPos_BagliHesap;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

        /// <summary>
        /// Builds the controls first so every field exists, then stores the three collaborators.
        /// Nothing is queried here; all loading waits for Load, which runs a reader on the stored
        /// command.
        /// </summary>
        public FrmBanka(SqlCommand sorgu, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();

            Sorgu = sorgu;
            _Sirket = _sirket;
            this.yetki = yetki;
        }

        #region Temel
        /// <summary>
        /// Setup runs top to bottom inside one try block, so an exception stops every later step.
        /// For example, a failure in BankalariGetir leaves the branch, account, POS, credit-card
        /// and cheque strips without click handlers and the currency combos unfilled. Each section
        /// is cleared after its buttons are wired. Only the bank grid is fetched here; branches and
        /// accounts wait for a main tab change.
        /// </summary>
        private void FrmBanka_Load(object sender, EventArgs e)
        {
            try
            {
                #region Banka
                ykIslemBanka.btnKaydet.Click += new EventHandler(Banka_btnKaydet_Click);
                this.ykIslemBanka.btnSil.Click += new System.EventHandler(this.Banka_btnSil_Click);
                this.ykIslemBanka.btnYeniKaydet.Click += new System.EventHandler(this.Banka_btnYeniKaydet_Click);
                BankaTemizle();
                BankalariGetir();
                #endregion

                #region Sube
                ykIslemSube.btnKaydet.Click += new EventHandler(Sube_btnKaydet_Click);
                this.ykIslemSube.btnSil.Click += new System.EventHandler(this.Sube_btnSil_Click);
                this.ykIslemSube.btnYeniKaydet.Click += new System.EventHandler(this.Sube_btnYeniKaydet_Click);
                // Branches are cleared here but not fetched. SubeleriGetir first runs on a main
                // tab change, once a bank name can be copied down.
                SubeTemizle();
                #endregion

                #region Hesap
                ykIslemHesap.btnKaydet.Click += new EventHandler(Hesap_btnKaydet_Click);
                this.ykIslemHesap.btnSil.Click += new System.EventHandler(this.Hesap_btnSil_Click);
                this.ykIslemHesap.btnYeniKaydet.Click += new System.EventHandler(this.Hesap_btnYeniKaydet_Click);
                HesapTemizle();
                #endregion

                #region Pos
                ykIslemPos.btnKaydet.Click += new EventHandler(Pos_btnKaydet_Click);
                this.ykIslemPos.btnSil.Click += new System.EventHandler(this.Pos_btnSil_Click);
                this.ykIslemPos.btnYeniKaydet.Click += new System.EventHandler(this.Pos_btnYeniKaydet_Click);
                PosTemizle();
                #endregion

                #region Kredi Kartı
                ykIslemKrediKarti.btnKaydet.Click += new EventHandler(KrediKarti_btnKaydet_Click);
                ykIslemKrediKarti.btnSil.Click += new EventHandler(KrediKarti_btnSil_Click);
                ykIslemKrediKarti.btnYeniKaydet.Click += new EventHandler(KrediKarti_btnYeniKaydet_Click);

                // Only the credit-card strip gets explicit TabIndex values: 14 for new-save, 15
                // for save and 16 for delete. Keyboard focus therefore reaches new-save before
                // save, and delete last.
                ykIslemKrediKarti.btnKaydet.TabIndex = 15;
                ykIslemKrediKarti.btnYeniKaydet.TabIndex = 14;
                ykIslemKrediKarti.btnSil.TabIndex = 16;

                KrediKartiTemizle();
                #endregion

                #region Çek Hesap
                ykIslemHesap_Cek.btnKaydet.Click += new EventHandler(CekHesap_btnKaydet_Click);
                ykIslemHesap_Cek.btnSil.Click += new EventHandler(CekHesap_btnSil_Click);
                ykIslemHesap_Cek.btnYeniKaydet.Click += new EventHandler(CekHesap_btnYeniKaydet_Click);

                CekHesapTemizle();
                #endregion

                #region Döviz Combo
                // Both conditions must hold: the license flag and the company's DovizKullan
                // parameter. If either is false the query never runs, and the four combos keep
                // whatever items they already had.
                if (yetki.Lisans.Doviz)
                {
                    if (_Sirket.Parametreler.DovizKullan == true)
                    {
                        // The shared command may still carry parameters or text from an earlier
                        // use, so it is cleared and pointed at the p_dovizler stored procedure
                        // before executing.
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_dovizler";

                        // Each combo is emptied first so its items are not duplicated. "TL" is
                        // then added ahead of the query rows, so it is item 0 in all four lists.
                        txtHesapDovizTipi.Properties.Items.Clear();
                        txtHesapDovizTipi_Pos.Properties.Items.Clear();
                        txtHesapDovizTipi_Cek.Properties.Items.Clear();
                        txtHesapDovizTipi_KrediKarti.Properties.Items.Clear();
                        txtHesapDovizTipi.Properties.Items.Add("TL");
                        txtHesapDovizTipi_Pos.Properties.Items.Add("TL");
                        txtHesapDovizTipi_Cek.Properties.Items.Add("TL");
                        txtHesapDovizTipi_KrediKarti.Properties.Items.Add("TL");

                        // Rows are added in the order the procedure returns them. For example,
                        // rows with codes A then B give TL, A, B in every combo. The using block
                        // disposes the reader, so the connection is no longer held by an open
                        // reader when Sorgu is reused.
                        using (SqlDataReader dr = Sorgu.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                txtHesapDovizTipi.Properties.Items.Add(dr["DovizKod"]);
                                txtHesapDovizTipi_Pos.Properties.Items.Add(dr["DovizKod"]);
                                txtHesapDovizTipi_Cek.Properties.Items.Add(dr["DovizKod"]);
                                txtHesapDovizTipi_KrediKarti.Properties.Items.Add(dr["DovizKod"]);
                            }
                        }
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Every failure in Load ends here. The log call receives the current time as text,
                // this form's ToString, the method name found by reflection, the application
                // version, the message and the full exception text. The form stays open with
                // whatever was set up before the failure.
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        
        private void btnKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Panel Otomatik Gruplama İşlemleri
        /// <summary>
        /// The two checks run independently on every page change. The first sends the user back to
        /// the bank tab when entering the branch tab with no bank, and otherwise copies the bank
        /// name and reloads branches. The second does the same for the account tab using the branch
        /// Tag. Example: entering the branch tab with no bank, the first check warns and redirects.
        /// The page is not the account tab, so the second check's else branch still copies names
        /// and calls HesaplariGetir.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Convert.ToString turns a null Tag into an empty string, so only a Tag whose text is
            // exactly "-1" refuses the tab.
            if (e.Page == tabSube && Convert.ToString(txtBankaAdi.Tag) == "-1")
            {
                MessageBox.Show("Lütfen önce bir banka seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                xtraTabControl1.SelectedTabPage = tabBanka;
            }
            else
            {
                // This branch runs for every page except a refused branch tab. Switching to the
                // bank tab or the account tab therefore also calls SubeleriGetir.
                txtBankaAdi_Sube.Text = txtBankaAdi.Text;
                SubeleriGetir();
            }

            // Checked after the first block has already run, so a refused branch tab has already
            // been handled and redirected by the time this test is made.
            if (e.Page == tabHesap && Convert.ToString(txtSubeKodu.Tag) == "-1")
            {
                MessageBox.Show("Lütfen önce bir hesap seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                xtraTabControl1.SelectedTabPage = tabSube;
            }
            else
            {
                // This branch runs for every page except a refused account tab. It copies both the
                // bank and branch names before HesaplariGetir is called.
                txtBankaAdi_Hesap.Text = txtBankaAdi.Text;
                txtSubeAdi_Hesap.Text = txtSubeAdi.Text;
                HesaplariGetir();
            }
        }
        #endregion

        /// <summary>
        /// The permission check comes first, so without BankaHareketiGor no Tag is read and nothing
        /// opens. For the chosen lower tab, the Tag is converted with Convert.ToInt32. A
        /// non-numeric Tag throws and reaches the catch; a negative one shows that section's
        /// warning. Otherwise the same number goes to both loading calls on the new window.
        /// </summary>
        private void btnBankaHareketi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!yetki.BankaHareketiGor) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                if (tabAltTabControl.SelectedTabPageIndex == 0)
                {
                    if (Convert.ToInt32(txtHesapKodu.Tag) >= 0)
                    {
                        // A new FrmBankaHareketi is built on each click with the same shared
                        // command, settings and permissions. It is shown through
                        // WindowManager.Context and only then asked to load. Both calls get the
                        // same number: a Tag of 42 loads details and movements for 42.
                        FrmBankaHareketi frm = new FrmBankaHareketi(Sorgu, _Sirket, yetki);
                        BRIRODOR.WindowManager.Context.Show(frm);
                        frm.HesapBilgileriniGetir(Convert.ToInt32(txtHesapKodu.Tag));
                        frm.HareketleriGetir(Convert.ToInt32(txtHesapKodu.Tag));
                    }
                    else
                    {
                        MessageBox.Show("Bir hesap seçmelisiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (tabAltTabControl.SelectedTabPageIndex == 1)
                {
                    // Same flow as index 0, but the number comes from the POS definition editor's
                    // Tag.
                    if (Convert.ToInt32(txtPos_PosTanimi.Tag) >= 0)
                    {
                        FrmBankaHareketi frm = new FrmBankaHareketi(Sorgu, _Sirket, yetki);
                        BRIRODOR.WindowManager.Context.Show(frm);
                        frm.HesapBilgileriniGetir(Convert.ToInt32(txtPos_PosTanimi.Tag));
                        frm.HareketleriGetir(Convert.ToInt32(txtPos_PosTanimi.Tag));
                    }
                    else
                    {
                        MessageBox.Show("Bir pos hesabı seçmelisiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (tabAltTabControl.SelectedTabPageIndex == 2)
                {
                    // Same flow again, with the number taken from the credit-card definition
                    // editor's Tag.
                    if (Convert.ToInt32(txtKrediKarti_Tanimi.Tag) >= 0)
                    {
                        FrmBankaHareketi frm = new FrmBankaHareketi(Sorgu, _Sirket, yetki);
                        BRIRODOR.WindowManager.Context.Show(frm);
                        frm.HesapBilgileriniGetir(Convert.ToInt32(txtKrediKarti_Tanimi.Tag));
                        frm.HareketleriGetir(Convert.ToInt32(txtKrediKarti_Tanimi.Tag));
                    }
                    else
                    {
                        MessageBox.Show("Bir kredi kartı seçmelisiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                // A refused permission is thrown as an exception, so it is logged here through the
                // same path as any other failure. No separate warning box is shown for it.
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        #region Banka İşlemleri

        /// <summary>
        /// Bank new-save requires BankaTanimlamaKaydet, then passes BankaIslem.YeniKaydet to
        /// Kaydet, which selects the operation from that value.
        /// </summary>
        private void Banka_btnYeniKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                if (!yetki.BankaTanimlamaKaydet) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                Kaydet(BankaIslem.YeniKaydet);
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Bank save uses the same permission as new-save and differs only in passing
        /// BankaIslem.Kaydet.
        /// </summary>
        private void Banka_btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                if (!yetki.BankaTanimlamaKaydet) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                Kaydet(BankaIslem.Kaydet);
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Delete is gated on its own by BankaTanimlamaSil, so saving and deleting banks can be
        /// allowed independently. It reaches the same Kaydet with BankaIslem.Sil.
        /// </summary>
        private void Banka_btnSil_Click(object sender, EventArgs e)
        {
            try
            {
                if (!yetki.BankaTanimlamaSil) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                Kaydet(BankaIslem.Sil);
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        #endregion
    }
}
