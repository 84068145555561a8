/*
 * Sets up a form for recording and browsing movements on a current account, and handles deleting a
 * movement and stepping to the previous or next account. The constructor takes a single SqlCommand
 * and connection, and every database step reuses that command: it clears the parameters, then sets
 * the CommandType and CommandText again before executing. Load fills the operation-type list and
 * the currency controls according to licence flags. It then reads display parameters and label
 * texts from stored procedures and wires the shared toolbar's buttons to the handlers below. Each
 * handler catches its exceptions and passes them to YKHata.Kaydet rather than letting them reach
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraPrinting;
using MineTra;
using MineTra.Hata;
using MineTra.Genel;
using MineTra.Cari;
using MineTra.MyControls;

namespace CalraBex
{
    public partial class FrmCariHareketleri : Form
    {
        #region Degiskenler
        private const string DizaynKodu = "CalraBexHareketi";
        private string BelgeGrupIsim;
        /// <summary>
        /// Account code copied into txtCariKodu when the form loads. It is then put through
        /// txtCariKodu_Leave, so a value set before Load behaves like a code the user typed.
        /// </summary>
        public string _cariKod = "";
        /// <summary>
        /// Keeps 1 unless the currency licence and the company's DovizKullan setting are both on.
        /// In that case Load overwrites it with the DovizTuru row of the Genel parameter module.
        /// </summary>
        private int _dovizParametre = 1;
        DataTable GunlukKur = new DataTable();
        /// <summary>
        /// Filled in Load from the CariHareket parameter rows: decimal format, default operation
        /// type, B/A value and the devir correction flag.
        /// </summary>
        CariParametreleri parametre = new CariParametreleri();
        public bool VerileriGetirme = false;
        private bool KaydiAc = false;
        private DataTable dtBakiye = new DataTable();
        /// <summary>
        /// Paging position for the movement list, reset to 0 before every full reload, after a
        /// delete or a refresh.
        /// </summary>
        private int sayfa = 0;
        private DataTable kayitlar = new DataTable();
        private bool hareketGetir = true;
        private decimal riskLimiti = 0;
        private bool cariLive = true;
        private bool kontrol2 = true;
        private string UstID = "";
        private decimal ilkTutar = 0;
        private bool kontrol = true;
        /// <summary>
        /// Compared in btnSil_Click against "TaksitIade" and "CariBorcSıfırlama" to decide which
        /// linked records are updated or removed after a delete.
        /// </summary>
        private string BaglantiTipi;
        /// <summary>
        /// Dash-separated list of movement IDs, for example "12-15". btnSil_Click splits it and
        /// resets each ID when the deleted record's BaglantiTipi is "TaksitIade".
        /// </summary>
        private string TaksitIadeCariHareketleriID;
        private bool dovizKurUyari = true;

        #endregion

        #region Kontroller
        private PanelControl panelControl1;
        private PanelControl paneltoplamlar;
        private YKControlIslem ykIslem;
        private PanelControl panelControl3;
        private BarManager barManager1;
        private TextEdit txtCariIsmi;
        private LabelControl labelControl1;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private ComboBoxEdit txtDovizBirim;
        private ButtonEdit txtPlasiyer;
        private GridControl grCariHareketleri;
        private LabelControl labelControl8;
        private BarLargeButtonItem barLargeButtonItem1;
        private BarLargeButtonItem barLargeButtonItem2;
        private BarStaticItem barStaticItem1;
        private Bar bar1;
        private BarStaticItem barStaticItem2;
        private BarLargeButtonItem btnKapat;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private LabelControl labelControl9;
        private TextEdit txtBelgeNo;
        private LabelControl labelControl10;
        private BarStaticItem barStaticItem3;
        private LabelControl labelControl12;
        private CheckEdit cbDoviz;
        private GridColumn gridColumn1;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn colDovizBorc;
        private GridColumn colDovizAlacak;
        private GridColumn colDovizKod;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn2;
        private GridColumn colDovizBakiye;
        private YKTarih dtVadeTarihi;
        private YKTarih dtTarih;
        private GridColumn gridColumn18;
        private MyAmountEdit txtDovizTutar;
        private RepositoryItemSpinEdit rpsSayi;
        private GridColumn gridColumn13;
        private BarLargeButtonItem btnYazdir;
        private BarLargeButtonItem barLargeButtonItem4;
        private LabelControl lbDTutar;
        private GridColumn colUstID;
        private BarSubItem barSubItem1;
        private BarButtonItem btnOnizleme;
        private BarButtonItem btnAyarlar;
        private GridColumn colSira;
        private ComboBoxEdit txtAciklama;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tabBos;
        private XtraTabPage tabPos;
        private XtraTabPage tabKrediKarti;
        private LabelControl labelControl14;
        private GridLookUpEdit txtPosHesabi;
        private GridView gridView1;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private LabelControl labelControl26;
        private GridLookUpEdit txtKrediKartiHesabi;
        private GridView gridLookUpEdit1View;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn25;
        private XtraTabPage tabKasa;
        private LabelControl labelControl15;
        private GridLookUpEdit txtKasa;
        private GridView gridView3;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private LabelControl lbPosBilgi;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private LabelControl lbKrediKarti;
        private GridColumn gridColumn28;
        private GridColumn gridColumn32;
        private GridColumn colTip;
        public TextEdit txtCariKodu;
        public GridView gvCariHareketleri;
        public GridColumn colRefNo;
        private GridColumn colKur;
        private ButtonEdit txtGrupKodu1;
        private LabelControl labelControl6;
        private SimpleButton btnKurDegis;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private XtraTabPage tabBanka;
        private GridLookUpEdit txtBanka;
        private GridView gridView2;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn17;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private LabelControl labelControl16;
        private LabelControl lbBankaBilgi;
        private GridControl grBakiye;
        private GridView gvBakiye;
        private GridColumn gridColumn37;
        private GridColumn gridColumn39;
        private GridColumn gridColumn38;
        private RepositoryItemTextEdit rpsBakiyeTutar;
        private GridColumn gridColumn40;
        private GridColumn gridColumn41;
        private System.Windows.Forms.Splitter splitter1;
        private GridColumn gridColumn42;
        private GridColumn gridColumn43;
        public RadioGroup cbBA;
        public SimpleButton btnRehber;
        public BarLargeButtonItem barLargeButtonItem3;
        public BarLargeButtonItem btnKaydiAc;
        private CheckEdit txtDovizHareketineIsle;
        private GridColumn colDovizHareketineIsle;
        private GridColumn gridColumn44;
        private MyAmountEdit txtIslemUcreti;
        private LabelControl lblIslemUcreti;
        private TextEdit txtSaat;
        private BarButtonItem barButtonItem1;
        public ComboBoxEdit txtIslemTuru;
        public MyAmountEdit txtTutar;
        private System.Windows.Forms.Label lblTaksitSayisi;
        private SpinEdit txtTaksitSayısı;
        private TextEdit txtSiparisToplam;
        private LabelControl labelControl7;
        private SimpleButton simpleButton1;
        private TextEdit txtAlinanSiparisToplami;
        private LabelControl labelControl11;
        private SimpleButton btnVerilenSiparis;
        private ButtonEdit txtBelgeGrubu;
        private System.Windows.Forms.Label label1;
        private GridColumn FaturaGrupKod;
        private System.Windows.Forms.Label label2;
        private ButtonEdit txtKasaRaporKodu;
        private GridColumn gridColumn45;
        #endregion

        /// <summary>
        /// Company context: supplies KullaniciID for saved grid layouts and panel height,
        /// KullaniciAdi for delete calls, and the DovizKullan parameter.
        /// </summary>
        MineTra.Genel.SirketBilgileri _Sirket;
        MineTra.Yetki yetki;

        /// <summary>
        /// Only stores its arguments after InitializeComponent has built the controls. The command
        /// and connection are not opened or changed here, so the caller owns their lifetime.
        /// </summary>
        public FrmCariHareketleri(SqlCommand sorgu, SqlConnection baglanti, MineTra.Genel.SirketBilgileri _sirket, MineTra.Yetki yetki)
        {
            try
            {
                InitializeComponent();

                Sorgu = sorgu;
                Baglanti = baglanti;
                _Sirket = _sirket;
                this.yetki = yetki;
            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }

        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Toolbar button that only closes the form.
        /// </summary>
        private void barLargeButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
           
            Close();
        }
        /// <summary>
        /// Shared by every query in the form. Each SqlDataReader is disposed by a using block
        /// before the next call reuses this command, because the connection takes one command at a
        /// time while a reader is open.
        /// </summary>
        SqlCommand Sorgu;
        SqlConnection Baglanti;

        /// <summary>
        /// Runs in a fixed order: licence-driven list items and currency setup, then parameters and
        /// formats, then toolbar wiring, then the account lookup and saved layouts. A failure at
        /// any step jumps to the catch block, so every later step is skipped and the form stays
        /// partly configured.
        /// </summary>
        private void FrmCariHareketleri_Load(object sender, EventArgs e)
        {
            try
            {
                dtTarih.DateTime = DateTime.Now;
                dtVadeTarihi.DateTime = DateTime.Now;

                // These three operation types are always offered; the bank-related ones are added
                // only when the licence includes Banka.
                txtIslemTuru.Properties.Items.Add("Devir");
                txtIslemTuru.Properties.Items.Add("Evrak");
                txtIslemTuru.Properties.Items.Add("Kasa");

                if (yetki.Lisans.Banka)
                {
                    txtIslemTuru.Properties.Items.Add("Kredi Kartı");
                    txtIslemTuru.Properties.Items.Add("Pos");
                    txtIslemTuru.Properties.Items.Add("Banka");
                }

                // Without the order licence, the order-total box and its button are hidden.
                if (!yetki.Lisans.Siparis)
                {
                    txtSiparisToplam.Visible = false;
                    simpleButton1.Visible = false;
                }

                if (yetki.Lisans.Doviz)
                {
                    // The currency checkbox and codes are loaded only when both the licence and
                    // the company parameter allow currency; each row of p_dovizler adds one
                    // DovizKod to the currency combo.
                    if (_Sirket.Parametreler.DovizKullan)
                    {
                        cbDoviz.Visible = yetki.Lisans.Doviz;
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_dovizler";
                        using (SqlDataReader SqlDataReader = Sorgu.ExecuteReader())
                        {
                            while (SqlDataReader.Read())
                            {
                                txtDovizBirim.Properties.Items.Add(SqlDataReader["DovizKod"]);
                            }

                        }

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_StokParametreleri";
                        Sorgu.Parameters.AddWithValue("@Modul", "Genel");
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        using (SqlDataReader SqlDataReader = Sorgu.ExecuteReader())
                        {
                            while (SqlDataReader.Read())
                            {
                                // Only the DovizTuru row is used; if the procedure returned it
                                // more than once, the last row read would win.
                                if (Convert.ToString(SqlDataReader["ParametreAdi"]) == "DovizTuru")
                                    _dovizParametre = Convert.ToInt32(SqlDataReader["Deger"]);
                            }
                        }
                    }
                    else
                    {
                        // In this branch yetki.Lisans.Doviz is true, so these assignments make the
                        // currency columns visible and let the user show or hide them.
                        colDovizAlacak.Visible = yetki.Lisans.Doviz;
                        colDovizAlacak.OptionsColumn.AllowShowHide = yetki.Lisans.Doviz;
                        colDovizBakiye.Visible = yetki.Lisans.Doviz;
                        colDovizBakiye.OptionsColumn.AllowShowHide = yetki.Lisans.Doviz;
                        colDovizBorc.Visible = yetki.Lisans.Doviz;
                        colDovizBorc.OptionsColumn.AllowShowHide = yetki.Lisans.Doviz;
                        colDovizKod.Visible = yetki.Lisans.Doviz;
                        colDovizKod.OptionsColumn.AllowShowHide = yetki.Lisans.Doviz;
                        colKur.Visible = yetki.Lisans.Doviz;
                        colKur.OptionsColumn.AllowShowHide = yetki.Lisans.Doviz;
                        colDovizHareketineIsle.Visible = yetki.Lisans.Doviz;
                        colDovizHareketineIsle.OptionsColumn.AllowShowHide = yetki.Lisans.Doviz;
                    }
                }
                else
                {
                    // Here yetki.Lisans.Doviz is false, so each currency column is hidden and
                    // AllowShowHide false stops the user from turning it back on through the
                    // column chooser.
                    colDovizAlacak.Visible = yetki.Lisans.Doviz;
                    colDovizAlacak.OptionsColumn.AllowShowHide = yetki.Lisans.Doviz;
                    colDovizBakiye.Visible = yetki.Lisans.Doviz;
                    colDovizBakiye.OptionsColumn.AllowShowHide = yetki.Lisans.Doviz;
                    colDovizBorc.Visible = yetki.Lisans.Doviz;
                    colDovizBorc.OptionsColumn.AllowShowHide = yetki.Lisans.Doviz;
                    colDovizKod.Visible = yetki.Lisans.Doviz;
                    colDovizKod.OptionsColumn.AllowShowHide = yetki.Lisans.Doviz;
                    colKur.Visible = yetki.Lisans.Doviz;
                    colKur.OptionsColumn.AllowShowHide = yetki.Lisans.Doviz;
                    colDovizHareketineIsle.Visible = yetki.Lisans.Doviz;
                    colDovizHareketineIsle.OptionsColumn.AllowShowHide = yetki.Lisans.Doviz;
                }

                AciklamalariGetir();

                // Tab headers are hidden, so the pages (empty, POS, credit card, cash, bank) can
                // only be changed by code. The blank page is shown first.
                xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
                xtraTabControl1.SelectedTabPage = tabBos;

                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_StokParametreleri";
                Sorgu.Parameters.AddWithValue("@Modul", "CariHareket");
                Sorgu.CommandType = CommandType.StoredProcedure;
                using (SqlDataReader SqlDataReader = Sorgu.ExecuteReader())
                {
                    while (SqlDataReader.Read())
                    {
                        // Ondalik becomes a .NET numeric format. For example, Deger "2" gives
                        // "N2", so 1234.5 shows as 1,234.50 under a culture that uses those
                        // separators. The same format is applied as edit mask, edit format and
                        // display format to both amount editors and both grid repository items.
                        if (Convert.ToString(SqlDataReader["ParametreAdi"]) == "Ondalik")
                        {
                            parametre.Ondalik = "N" + Convert.ToString(SqlDataReader["Deger"]);
                            txtTutar.Properties.Mask.EditMask = parametre.Ondalik;
                            txtTutar.Properties.EditFormat.FormatString = parametre.Ondalik;
                            txtTutar.Properties.DisplayFormat.FormatString = parametre.Ondalik;
                            txtDovizTutar.Properties.Mask.EditMask = parametre.Ondalik;
                            txtDovizTutar.Properties.EditFormat.FormatString = parametre.Ondalik;
                            txtDovizTutar.Properties.DisplayFormat.FormatString = parametre.Ondalik;
                            rpsBakiyeTutar.Mask.EditMask = parametre.Ondalik;
                            rpsBakiyeTutar.EditFormat.FormatString = parametre.Ondalik;
                            rpsBakiyeTutar.DisplayFormat.FormatString = parametre.Ondalik;
                            rpsSayi.Mask.EditMask = parametre.Ondalik;
                            rpsSayi.EditFormat.FormatString = parametre.Ondalik;
                            rpsSayi.DisplayFormat.FormatString = parametre.Ondalik;
                        }
                        else if (Convert.ToString(SqlDataReader["ParametreAdi"]) == "VarsayilanIslemTuru")
                            parametre.VarsayilanIslemTuru = Convert.ToString(SqlDataReader["Deger"]);
                        else if (Convert.ToString(SqlDataReader["ParametreAdi"]) == "DevirHareketindeDuzeltmeYapilsin")
                            parametre.DevirHareketindeDuzeltmeYapilsin = Convert.ToString(SqlDataReader["Deger"]) == "E" ? true : false;
                        else if (Convert.ToString(SqlDataReader["ParametreAdi"]) == "BA")
                            parametre.BA = Convert.ToString(SqlDataReader["Deger"]);
                    }
                }

                // Handlers are attached here, after the parameters are loaded. Back and forward
                // share SiraliKayitGetir, which tells the two apart by the clicked button's Tag.
                ykIslem.btnKaydet.Click += new EventHandler(btnKaydet_Click); ;
                ykIslem.btnGeri.Click += new EventHandler(SiraliKayitGetir);
                ykIslem.btnIleri.Click += new EventHandler(SiraliKayitGetir);
                ykIslem.btnVazgec.Click += new EventHandler(btnVazgec_Click);
                ykIslem.btnYenile.Click += new EventHandler(btnYenile_Click);
                ykIslem.btnEkle.Click += new EventHandler(btnEkle_Click);
                ykIslem.btnSil.Click += new EventHandler(btnSil_Click);
                
              

                txtCariKodu.Text = _cariKod;
                // Called directly with null arguments, so that handler must not rely on sender or
                // e when it runs from here.
                txtCariKodu_Leave(null, null);

                // Start state: nothing loaded yet, so save and delete are off and only add is
                // available.
                ykIslem.btnKaydet.Enabled = false;
                ykIslem.btnSil.Enabled = false;
                ykIslem.btnEkle.Enabled = true;
                txtIslemTuru.Text = parametre.VarsayilanIslemTuru;

                // Both grids load their saved layout under the same "CariHareketleri" key, per
                // form name and user ID.
                MineTra.Genel.GridAyari.GridAyarYukle(gvCariHareketleri, this.ToString(), "CariHareketleri", Sorgu, _Sirket.KullaniciID);
                MineTra.Genel.GridAyari.GridAyarYukle(gvBakiye, this.ToString(), "CariHareketleri", Sorgu, _Sirket.KullaniciID);
                
                paneltoplamlar.Height = MineTra.Genel.KaydetYukseklikAyari.KaydetYukseklikAyariYukle(this.ToString(), "CariHareketleriToplamlarYuksekligi", Sorgu, _Sirket.KullaniciID);

                // p_DilGetir supplies label texts. Rows with Adres "Borc" and "Alacak" replace the
                // descriptions of radio items 0 and 1, so cbBA must already hold at least two
                // items. Other Adres values are ignored.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_DilGetir";
                Sorgu.Parameters.AddWithValue("@Modul", "CariHareket");
                using (SqlDataReader SqlDataReader = Sorgu.ExecuteReader())
                {
                    while (SqlDataReader.Read())
                    {
                        switch (Convert.ToString(SqlDataReader["Adres"]))
                        {
                            case "Borc":
                                cbBA.Properties.Items[0].Description = Convert.ToString(SqlDataReader["Deger"]);
                                break;
                            case "Alacak":
                                cbBA.Properties.Items[1].Description = Convert.ToString(SqlDataReader["Deger"]);
                                break;
                        }
                    }

                }

                // Hour and minute are joined without zero padding, so 9:05 becomes "9:5" and 14:30
                // becomes "14:30".
                txtSaat.Text = Convert.ToString(DateTime.Now.Hour) + ":" + Convert.ToString(DateTime.Now.Minute);
                this.txtCariKodu.Select();
                this.txtCariKodu.Focus();
            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }

        private void AciklamalariGetir()
        {
        }

        #region Kaydet,Sil Itemleri


        /// <summary>
        /// Clears the entry fields and calls FormKilitle(true). Unlike the start state set in Load,
        /// it leaves save enabled and delete disabled.
        /// </summary>
        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Temizle();
            FormKilitle(true);

            ykIslem.btnKaydet.Enabled = true;
            ykIslem.btnSil.Enabled = false;
            ykIslem.btnEkle.Enabled = true;
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            try
            {
                // The form's Tag holds the ID of the loaded movement, and "-1" means no movement
                // is loaded, so the whole delete is skipped.
                if (Convert.ToString(Tag) != "-1")
                {
                    // Throwing here sends control to the catch block below, so nothing is deleted
                    // and the permission message goes to YKHata.Kaydet.
                    if (yetki.CariHareketSil != true)
                        throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                    // The lock check uses the account ID held in txtCariKodu.Tag, not the movement
                    // ID in the form's Tag.
                    if (YKUtilss.CariKilitKontrol(Convert.ToInt32(txtCariKodu.Tag), Sorgu))
                    {
                        MessageBox.Show("Cari Kilitli! İşlem yapamazsınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    DialogResult cevap;
                    // A debt-reset record gets a stronger confirmation, because its child
                    // installment movements are removed with it further down.
                    if (BaglantiTipi == "CariBorcSıfırlama")
                        cevap = MessageBox.Show("Cari Borç Sıfırlama Kaydı silmek istediğinizden emin misiniz? \n İlişkili Olan Cari Borç Taksitleride Silinecektir!!!", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    else
                        cevap = MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);


                    if (cevap == DialogResult.Yes)
                    {
                        int UstId = Convert.ToInt32(this.Tag);

                        // The main record is deleted first, through p_CariHareketiSil with the
                        // user name. The linked updates below run as separate statements, so an
                        // exception in them is caught after this delete has already executed.
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_CariHareketiSil";
                        Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(this.Tag));
                        Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                        Sorgu.ExecuteNonQuery();

                        if (BaglantiTipi == "TaksitIade")
                        {
                            // For example, "12-15" gives two p_TaksitIadeGuncelleme calls, with
                            // IDs 12 and 15 and Durumu 0. A piece that is not a number makes
                            // Convert.ToInt32 throw, and that goes to the catch block.
                            string[] TaksitIadeCariHareketID = TaksitIadeCariHareketleriID.Split('-');
                            foreach (var k in TaksitIadeCariHareketID)
                            {
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = CommandType.StoredProcedure;
                                Sorgu.CommandText = "p_TaksitIadeGuncelleme";
                                Sorgu.Parameters.AddWithValue("@CariHareketleriID", Convert.ToInt32(k));
                                Sorgu.Parameters.AddWithValue("@Durumu", 0);
                                Sorgu.ExecuteNonQuery();
                            }

                        }else if (BaglantiTipi == "CariBorcSıfırlama")
                        {
                            Sorgu.Parameters.Clear();                           
                            Sorgu.CommandType = CommandType.Text;
                            // This finds the entries whose UstID points at the one just deleted.
                            // Every match is deleted. If there is no row, nothing more is
                            // deleted.
                            Sorgu.CommandText = "Select CariHareketleriID from CariHareketleri where UstID=@ID";
                            // The same form Tag is used as the parent ID, so the child rows found
                            // are those of the record just deleted.
                            Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(this.Tag));
                            // IDs are collected into a list first, and the reader is closed before
                            // the deletes run, because the shared command cannot execute again
                            // while its reader is open.
                            List<int> altHareketIDleri = new List<int>();
                            using (SqlDataReader SqlDataReader = Sorgu.ExecuteReader())
                            {
                                while (SqlDataReader.Read())
                                    altHareketIDleri.Add(Convert.ToInt32(SqlDataReader["CariHareketleriID"]));
                            }
                            // Each child goes through the same delete procedure as the parent,
                            // with the same user name, rather than through a direct SQL DELETE.
                            foreach (int CariHareketeisID in altHareketIDleri)
                            {
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = CommandType.StoredProcedure;
                                Sorgu.CommandText = "p_CariHareketiSil";
                                Sorgu.Parameters.AddWithValue("@ID", CariHareketeisID);
                                Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                                Sorgu.ExecuteNonQuery();
                            }
                        }

                        // After any successful delete the form is cleared, paging restarts at 0
                        // and the account's movements are reloaded. This matches the state
                        // btnVazgec_Click leaves.
                        Temizle();
                        this.sayfa = 0;
                        CariHareketleriGetir(Convert.ToInt32(txtCariKodu.Tag));
                        ykIslem.btnKaydet.Enabled = true;
                        ykIslem.btnSil.Enabled = false;
                        ykIslem.btnEkle.Enabled = true;
                    }
                }
            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }


        /// <summary>
        /// Add and save both go through Kaydet; only the mode string differs, "EkleKaydet" here and
        /// "Kaydet" in btnKaydet_Click.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            Kaydet("EkleKaydet");
        }

        /// <summary>
        /// Reloads from the first page for the account whose ID is held in txtCariKodu.Tag.
        /// </summary>
        private void btnYenile_Click(object sender, EventArgs e)
        {
            sayfa = 0;
            int CariId = Convert.ToInt32(txtCariKodu.Tag);
            CariHareketleriGetir(CariId);
        }

        /// <summary>
        /// Finds the neighbours of the current account: previous is the largest lower CariID, next
        /// is the smallest higher one, both among rows with Silindi = 0 and Durum = 1. For example,
        /// with active IDs 3, 7 and 10 and the current ID 7, back gets Tag 3 and forward gets Tag
        /// 10. At ID 10 the next value is NULL, so forward gets -1 and its click does nothing.
        /// </summary>
        private void SiraliKayitGetir(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;

            Sorgu.Parameters.Clear();
            // The NOLOCK hints read without waiting on other transactions' locks. If the current
            // account fails the Silindi or Durum filter, no row comes back and both buttons keep
            // their earlier Tags.
            Sorgu.CommandText = "SELECT\r\n  (SELECT MAX(CariID)\r\n        FROM Cariler Prod1(NOLOCK)\r\n        WHERE     Prod1.CariID <  Prod2.CariID and Silindi = 0 and Durum = 1) as PreviousCariID,\r\n  (SELECT MIN(CariID)\r\n        FROM Cariler Prod1(NOLOCK)\r\n        WHERE     Prod1.CariID >  Prod2.CariID and Silindi = 0 and Durum = 1) as NextCariID\r\nFROM Cariler Prod2(NOLOCK)\r\nWHERE  CariID = @CariID and Silindi = 0 and Durum = 1";
            Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(txtCariKodu.Tag));
            Sorgu.CommandType = CommandType.Text;
            using (SqlDataReader SqlDataReader = Sorgu.ExecuteReader())
            {
                if (SqlDataReader.Read())
                {
                    // A NULL column turns into an empty string through Convert.ToString, which is
                    // mapped to -1 as the "no neighbour" marker checked below.
                    ykIslem.btnIleri.Tag = Convert.ToString(SqlDataReader["NextCariID"]) == "" ? -1 : Convert.ToInt32(SqlDataReader["NextCariID"]);
                    ykIslem.btnGeri.Tag = Convert.ToString(SqlDataReader["PreviousCariID"]) == "" ? -1 : Convert.ToInt32(SqlDataReader["PreviousCariID"]);
                    SqlDataReader.Close();
                }
            }

            // The Tags are recomputed on every click before this check, so the clicked button
            // always moves relative to the account currently shown.
            if (Convert.ToInt32(btn.Tag) == -1) return;

            CariBilgileriniGetir(Convert.ToInt32(btn.Tag));


        }

        /// <summary>
        /// Save path for an existing entry; it shares Kaydet with the add button and passes the
        /// mode "Kaydet".
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            Kaydet("Kaydet");
        }


        #endregion
    }

}
