/*
 * Part of the restaurant form that turns a settled bill into accounting records. It totals a
 * bill's discounts and VAT, creates document numbers, posts the customer's debit, writes paid
 * amounts as closed-invoice rows and links the bill to its invoice. It also deducts the stock of a
 * menu's contents and, when enabled, runs automatic production for recipe items. Every database
 * step uses the one shared SqlCommand Sorgu: each method clears its parameters and sets a new
 * CommandType and CommandText before executing. So these calls must run one after another, and a
 * result must be read before the next call reuses the command.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using BRIRODOR;
using static BRIRODOR.RemoteIngenico;
using BRIRODOR.Yazarkasa;
using static BRIRODOR.Yazarkasa.RemoteHugin;
using TalteTia.Restaurant.Yeni.YeniController;
using MineTra;
using MineTra.Genel;
using MineTra.Pos;
using Newtonsoft.Json.Linq;

namespace TalteTia.Restaurant.Yeni
{
    public partial class FrmRestaurant : Form, IIncenico
    {
        Image resimmm;
        /// <summary>
        /// Shared command used by every method below; each step overwrites its text, type and
        /// parameters, so two steps must never run over it at the same time.
        /// </summary>
        public SqlCommand Sorgu;
        private SqlConnection Baglanti;
        public SirketBilgileri _Sirket;
        public Yetki yetki;
        public int BulundugumKategoriID;
        public RestaurantProductList restlist;

        /// <summary>
        /// Win32 call that translates between virtual-key codes and scan codes; uMapType picks the
        /// direction of the translation.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int MapVirtualKey(uint uCode, uint uMapType);

        private RawInput_dll.RawInput _rawinput;
        /// <summary>
        /// Constant set to true, so the value never changes at run time.
        /// </summary>
        private const bool CaptureOnlyInForeground = true;

        private BRIRODOR.RemoteIngenico.kAction k_Action;
        private BRIRODOR.Yazarkasa.RemoteHugin.kAction k_ActionHugin;

        private TSMServiceHost TsmFrm;

        private SqlDependency dependency;
        // dynamic (a RestraurantMasalarWPF): Mono has no WPF and can not load a class with a field of a WPF type.
        public dynamic uc;
        private int savedKategoriId;
        private MasaTipiSecimi savedTip;
        private string savedOzelMod;
        private SimpleButton secilikategori;
        private Point ptOffset;

        private XtraTabPage tabAdisyon;
        private Panel panelUrunListesi;
        private PanelControl panelDizaynMenuUrun;
        private SimpleButton btnUrunleriOtomatikdiz;
        private SimpleButton btnUrunEkle;
        private PanelControl panelSol;
        private PanelControl panelControl5;
        private SimpleButton btnMenuTanimla;
        private SimpleButton simpleButton1;
        private Button button25;
        private Button button24;
        private Button button23;
        private Button button17;
        private Button button22;
        private Button button18;
        private Button button21;
        private Button button19;
        private Button button20;
        private PictureBox pictureBox2;
        public ButtonEdit txtParola;
        private SimpleButton btnKilitle;
        private SplashScreenManager splashScreenManager1;
        public GroupControl panelKullaniciKilitEkrani;
        private SimpleButton btnYeniPaketSatisAc;
        private SimpleButton btnYeniSanalMasa;
        private SimpleButton btnKrediKarti;
        private SimpleButton btnNakit;
        private SimpleButton btnOdemeAl;
        private GroupControl groupControl6;
        private SimpleButton btnPaketYazdir;
        private SimpleButton btnYazdir;
        private SimpleButton btnMutfagaYaz;
        private PanelControl panelControl12;
        public TextEdit txtBakiye;
        private SimpleButton btnExtralar;
        private BackgroundWorker bgSureliMasa;
        private LayoutViewColumn layoutViewColumn1;
        private LayoutViewColumn layoutViewColumn2;
        private LayoutViewColumn layoutViewColumn3;
        private LayoutViewColumn layoutViewColumn4;
        private LayoutViewColumn layoutViewColumn5;
        private LayoutViewField layoutViewField_layoutViewColumn5;
        private LayoutViewColumn layoutViewColumn6;
        private LayoutViewField layoutViewField_layoutViewColumn6;
        private LayoutViewColumn layoutViewColumn7;
        private LayoutViewField layoutViewField_layoutViewColumn7;
        private LayoutViewColumn layoutViewColumn8;
        private LayoutViewField layoutViewField_layoutViewColumn8;
        private LayoutViewColumn layoutViewColumn9;
        private LayoutViewField layoutViewField_layoutViewColumn9;
        private LayoutViewColumn layoutViewColumn10;
        private LayoutViewField layoutViewField_layoutViewColumn10;
        private LayoutViewColumn layoutViewColumn11;
        private LayoutViewField layoutViewField_layoutViewColumn11;
        private LayoutViewColumn layoutViewColumn12;
        private LayoutViewField layoutViewField_layoutViewColumn12;
        private LayoutViewColumn layoutViewColumn13;
        private LayoutViewField layoutViewField_layoutViewColumn13;
        private LayoutViewColumn layoutViewColumn14;
        private LayoutViewField layoutViewField_layoutViewColumn14;
        private LayoutViewColumn layoutViewColumn15;
        private LayoutViewField layoutViewField_layoutViewColumn15;
        private LayoutViewColumn layoutViewColumn16;
        private LayoutViewField layoutViewField_layoutViewColumn16;
        private LayoutViewColumn layoutViewColumn17;
        private LayoutViewField layoutViewField_layoutViewColumn17;
        private LayoutViewColumn layoutViewColumn18;
        private LayoutViewField layoutViewField_layoutViewColumn18;
        private LayoutViewColumn layoutViewColumn19;
        private LayoutViewField layoutViewField_layoutViewColumn19;
        private SimpleButton btnGarson;
        private SimpleButton btnSureliMasa;
        private SimpleButton btnKisi;
        private Panel PanelProductList;
        private SplitterControl splitterControl2;
        private FlowLayoutPanel flowLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel1;
        private SimpleButton btnVeresiye;
        private SimpleButton btnMasalar;
        private SimpleButton btnPaketSatislar;
        private SimpleButton btnSanalMasalar;
        private SimpleButton btnPaketSatis;
        private TableLayoutPanel tblAdisyonUstIslemler;
        private TableLayoutPanel tableLayoutPanel6;
        private Button btnGiris;
        private Button btnSifir;
        private Button btnC;
        private Button btnCikis2;
        public PanelControl PnlLeftList;
        public TableLayoutPanel TblMasaIslem;
        private SpinEdit lblRakam;
        private SimpleButton btnPaketTeslimEdilen;
        public XtraTabControl tabRestaurant;
        private SimpleButton btnCallerID;
        private PanelControl PanelUst;
        private SimpleButton btnCikis;
        private Label lblTime;
        private System.Windows.Forms.Timer Timer_Saat;
        private LabelControl lbKayitTarihi;
        private Label lblGalbelix;
        private PictureEdit pictureEdit1;
        private SimpleButton btnIstatistik;
        private SimpleButton btn_Kucult;
        private TableLayoutPanel tableLayoutPanel2;
        private TextEdit txtBarkod;
        public Button btnEmenu;
        private PanelControl pnlUrunListesi;
        public Panel pnlMasaListesi;
        private TableLayoutPanel pnlPaketKategori;
        private SimpleButton btnAdisyon;
        private FlowLayoutPanel pnlMasaKategori;
        private SimpleButton btnIndirim;
        private TableLayoutPanel tableLayoutPanel3;
        public CheckBox txtFaturayaAktar;
        private SimpleButton btnCariTahsilat;
        private SimpleButton simpleButton2;
        private SimpleButton btnMasayaAktar;
        private SimpleButton btnHizliStokKartiAc;
        private Panel PnlUrunList;
        private SimpleButton btnSatisIptal;
        private SimpleButton btnYemekSepeti;
        public TableLayoutPanel TblUrunIslem;
        private SimpleButton btnEksi;
        public SimpleButton btnUrunAciklamasi;
        public SimpleButton btnKalemIndirim;
        private SimpleButton btnMiktarBelirle;
        private SimpleButton btnVazgec;
        private SimpleButton btnIkramYap;
        private SimpleButton btnArti;
        private TableLayoutPanel tableLayoutPanel4;
        private SimpleButton btnUrunAciklamaAktar;
        private SimpleButton brnUrunAciklamaEkle;
        private SimpleButton btnIptalEt;
        private SimpleButton btnFiyatDegistir;
        private SimpleButton btnExtra;
        public SimpleButton btnMenuUrunDegisikligi;
        private TableLayoutPanel tableLayoutPanel9;
        private CheckBox txtOtoMars;
        private SimpleButton btnMars;
        private SimpleButton btnMutfakDurumlari;
        private Button btnIptalIkramOdenenBilgisi;
        private SimpleButton btnAyarlar;
        private SimpleButton btnMasaToplamlari;
        private SimpleButton btnEslesmeBaslat;

        /// <summary>
        /// Posts a production slip for one recipe item sold inside a menu, then rewrites the stock
        /// movement that slip created so that its quantity is in the row's own unit and its base
        /// quantity is in the converted unit. Reads the row's StokID, StokIsim, Birim and
        /// KalanMiktar columns.
        /// </summary>
        private void proc_OtomatikUretimIslemiGerceklestir(int faturaID, DataRow rowMenu)
        {
            int StokID = Convert.ToInt32(rowMenu["StokID"]);
            string StokIsim = Convert.ToString(rowMenu["StokIsim"]);
            string OlcuBirimi = Convert.ToString(rowMenu["Birim"]);
            decimal Miktar = Convert.ToDecimal(rowMenu["KalanMiktar"]);

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantUretimOranGetir";
            Sorgu.Parameters.AddWithValue("@BirimKodu", OlcuBirimi);
            Sorgu.Parameters.AddWithValue("@StokID", StokID);
            // Conversion factor from the row's unit to the item's base unit; a result of 0, or no
            // row at all (null converts to 0), falls back to 1. For example, 0 gives 1 and 12
            // gives 12.
            decimal katsayi = Convert.ToDecimal(Sorgu.ExecuteScalar()) == 0 ? 1 : Convert.ToDecimal(Sorgu.ExecuteScalar());

            //Üretim ıslemi gerceklestigi icin alis fiyatlari da urunun detayina hesaplanarak girilmesi lazim
            if (AlisFiyatiniGuncelle)
            {
                // Runs only when AlisFiyatiniGuncelle is set, so the item's cost is recalculated
                // before the production slip is written.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                Sorgu.CommandText = "p_RestaurantUretimMaliyetHesapla";
                Sorgu.Parameters.AddWithValue("@StokID", StokID);
                Sorgu.ExecuteNonQuery();
            }
            // The slip number is created first because it is both the @FisNo of the production and
            // the BelgeNo used below to find the resulting stock movement.
            string FisNo = proc_FaturaNoOlustur(BelgeTipi.Uretim);

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantUretimUret";
            Sorgu.Parameters.AddWithValue("@Sube", _Sirket.SubeID);
            Sorgu.Parameters.AddWithValue("@FisNo", FisNo);
            Sorgu.Parameters.AddWithValue("@Tarih", DateTime.Now);//Tarih
            Sorgu.Parameters.AddWithValue("@MamulID", StokID);
            Sorgu.Parameters.AddWithValue("@OlcuBirimi", OlcuBirimi);
            // Production is posted in base units: KalanMiktar 2 with factor 12 gives 24.
            Sorgu.Parameters.AddWithValue("@Miktar", Miktar * katsayi);
            Sorgu.Parameters.AddWithValue("@TersUretim", 0);
            Sorgu.Parameters.AddWithValue("@Aciklama", "Restaurant Satışı");
            Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);

            //Yeni Eklenenler
            Sorgu.Parameters.AddWithValue("@GirisDepo", restaurantParametre.DepoKullan ? (restaurantParametre.VarsayilanDepo) : null);
            // When depots are in use, the same default depot is passed as both the entry depot and
            // the exit depot; otherwise both are null.
            Sorgu.Parameters.AddWithValue("@CikisDepo", restaurantParametre.DepoKullan ? (restaurantParametre.VarsayilanDepo) : null);
            Sorgu.Parameters.AddWithValue("@Tip", "RestaurantUretim");
            // Ties the production slip to the invoice it came from.
            Sorgu.Parameters.AddWithValue("@UstID", faturaID);
            Sorgu.ExecuteNonQuery();
            #region Miktar Duzenleme
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.Text;
            // Picks the movement to correct: the newest row of this production slip (BelgeNo =
            // FisNo) for the produced item, so a movement another session inserts meanwhile is
            // never the one rewritten.
            Sorgu.CommandText = "select StokHareketleriID from StokHareketleri (NOLOCK) where BelgeNo = @FisNo and StokID = @StokID order by StokHareketleriID DESC";
            Sorgu.Parameters.AddWithValue("@FisNo", FisNo);
            Sorgu.Parameters.AddWithValue("@StokID", StokID);
            // If no movement matches, the null result converts to 0 and the update below then
            // matches no row.
            int StokHareketleriID = Convert.ToInt32(Sorgu.ExecuteScalar());
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.Text;
            // Continuing the example: the movement posted with 24 is rewritten to Miktar 2 and
            // TemelMiktar 24.
            Sorgu.CommandText = "UPDATE StokHareketleri SET Miktar = @Miktar, TemelMiktar = @TemelMiktar where StokHareketleriID = @StokHareketleriID";
            Sorgu.Parameters.AddWithValue("@Miktar", Miktar);
            Sorgu.Parameters.AddWithValue("@TemelMiktar", Miktar * katsayi);
            Sorgu.Parameters.AddWithValue("@StokHareketleriID", StokHareketleriID);
            Sorgu.ExecuteNonQuery();
            #endregion
        }

        /// <summary>
        /// Walks every payment row of dtAdisyonKasaHareketleri and adds to the caller's values
        /// instead of resetting them. For example, rows Nakit 50, Pos 30 and Indirim 10 with
        /// parcaliOdemeler 0 give 80, switch nakitfaturafis to false and append three ids to
        /// uniqid. An empty table leaves everything unchanged.
        /// </summary>
        private void ParcaliOdemeleriDuzenle(ref bool nakitfaturafis, ref decimal parcaliOdemeler)
        {
            for (int i = 0; i < dtAdisyonKasaHareketleri.Rows.Count; i++)
            {
                string Tur = Convert.ToString(dtAdisyonKasaHareketleri.Rows[i]["Tur"]);
                // Discount rows are not payments, so they are left out of the paid total.
                if (Tur != "Indirim")
                    parcaliOdemeler = parcaliOdemeler + Convert.ToDecimal(dtAdisyonKasaHareketleri.Rows[i]["Tutar"]);

                // A single card row is enough to turn the cash-invoice flag off; the flag is only
                // ever switched from true to false, never back.
                if (Tur == "Pos" && nakitfaturafis)
                    nakitfaturafis = false;

                // Every row, discount rows included, adds ",id" to uniqid, so the built string
                // starts with a comma when uniqid starts empty.
                uniqid = uniqid + "," + Convert.ToString(dtAdisyonKasaHareketleri.Rows[i]["UniqId"]);
            }
        }

        /// <summary>
        /// Fills five totals for a bill, one stored-procedure call each, in a fixed order: item
        /// discounts, overall discount, VAT, subtotal, line discount and bill amount. A null scalar
        /// converts to 0.
        /// </summary>
        private void AdisyonAraToplamveIskontolar(int MasaID, string AdisyonNo, out decimal araToplam, out decimal hesaplananKdv, out decimal satirIskontosu, out decimal altIskonto, out decimal adisyonTutari)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantAdisyonKalemIndirimToplamlari";
            // The item-discount total is looked up with the bill number and table shown on
            // restlist; every later call uses the MasaID and AdisyonNo arguments.
            Sorgu.Parameters.AddWithValue("@AdisyonNo", restlist.txtAdisyonNo.Text);
            Sorgu.Parameters.AddWithValue("@MasaID", restlist.txtMasaAdi.Tag);
            decimal kalemIndirimleriToplami = Convert.ToDecimal(Sorgu.ExecuteScalar());//KalemIskontoTutari

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantAdisyonGenelIndirimToplami";
            Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
            Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
            altIskonto = Convert.ToDecimal(Sorgu.ExecuteScalar());
            // altIskonto carries both kinds of discount: item discounts 5 plus overall discount 10
            // gives 15.
            altIskonto = kalemIndirimleriToplami + altIskonto;

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantAdisyonHesaplananKdv";
            Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
            Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
            hesaplananKdv = Convert.ToDecimal(Sorgu.ExecuteScalar());

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantAdisyonAraToplam";
            Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
            Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
            araToplam = Convert.ToDecimal(Sorgu.ExecuteScalar());

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantAdisyonSatirIskontoTutari";
            Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
            Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
            satirIskontosu = Convert.ToDecimal(Sorgu.ExecuteScalar());

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantAdisyonTutari";
            Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
            Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
            adisyonTutari = Convert.ToDecimal(Sorgu.ExecuteScalar());
        }

        /// <summary>
        /// Fills the customer's address, tax and phone details for an invoice. secilenCari is only
        /// compared and never changed.
        /// </summary>
        private void procCariBilgileriGetir(ref int secilenCari, ref string Adres, ref string VergiDairesi, ref string VergiNumarasi, ref string Telefon1, ref string CepTelefonu, ref string Ilce, ref string Il, ref string Ulke, ref string CariIsim)
        {
            // When the requested customer is the one already cached in the cari fields, the cached
            // values are copied and no query runs.
            if (cariID == secilenCari)
            {
                Adres = cariAdres;
                VergiDairesi = cariVergiDairesi;
                VergiNumarasi = cariVergiNumarasi;
                Telefon1 = cariTelefon1;
                CepTelefonu = cariCepTelefonu;
                Ilce = cariIlce;
                Il = cariIl;
                Ulke = cariUlke;
                CariIsim = cariCariIsim;
            }
            else
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetirID";
                // The lookup uses the customer selected on restlist, not secilenCari.
                Sorgu.Parameters.AddWithValue("@CariID", restlist.txtCariSecimi.Tag);
                using (SqlDataReader rdr = Sorgu.ExecuteReader())
                {
                    // If no row comes back, every ref value keeps what the caller passed in.
                    if (rdr.Read())
                    {
                        Adres = Convert.ToString(rdr["Adres"]);
                        VergiDairesi = Convert.ToString(rdr["VergiDairesi"]);
                        VergiNumarasi = Convert.ToString(rdr["VergiNumarasi"]);
                        Telefon1 = Convert.ToString(rdr["Telefon1"]);
                        CepTelefonu = Convert.ToString(rdr["CepTelefonu"]);
                        Ilce = Convert.ToString(rdr["Ilce"]);
                        Il = Convert.ToString(rdr["Il"]);
                        Ulke = Convert.ToString(rdr["Ulke"]);
                        CariIsim = Convert.ToString(rdr["CariIsim"]);
                        rdr.Close();
                    }//if
                }//using
            }
        }

        private string proc_FaturaNoOlustur(BelgeTipi tip)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            Sorgu.CommandText = "p_fat_FaturaNoOlustur";
            // @ID -1 is sent as a string together with the type code.
            Sorgu.Parameters.AddWithValue("@ID", "-1");
            if (tip == BelgeTipi.AmbarCikis)
                Sorgu.Parameters.AddWithValue("@TIP", "AC");
            else if (tip == BelgeTipi.Fatura)
                Sorgu.Parameters.AddWithValue("@TIP", "RS");
            else if (tip == BelgeTipi.Uretim)
                Sorgu.Parameters.AddWithValue("@TIP", "US");
            // The number is returned as a string; the caller must use it before Sorgu is reused.
            return Convert.ToString(Sorgu.ExecuteScalar());
        }

        /// <summary>
        /// Posts the invoice total as a debit to the customer selected on restlist (BA "B", Borc
        /// set to the total, Alacak 0). For example, a total of 250 is written with Borc 250 and
        /// Alacak 0.
        /// </summary>
        private void proc_CariHareketiKaydet(DateTime tarih, string txtFaturaNo, decimal satirlarinToplami, int faturaID)
        {
            //Cari
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            Sorgu.CommandText = "p_fat_CariHareketiKaydet";
            Sorgu.Parameters.AddWithValue("@FaturaID", faturaID);
            Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
            Sorgu.Parameters.AddWithValue("@CariID", restlist.txtCariSecimi.Tag);
            // Round-tripping DateTime.Now through its string form drops the fractions of a second
            // that the culture's format does not print.
            Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(System.DateTime.Now.ToString()));//Tarih
            // The tarih argument becomes the due date; the posting date is always now.
            Sorgu.Parameters.AddWithValue("@VadeTarihi", tarih);
            Sorgu.Parameters.AddWithValue("@FisNo", txtFaturaNo);
            Sorgu.Parameters.AddWithValue("@HareketTipi", "Fatura");
            // Foreign-currency amounts and the rate are 0, and currency, sales rep and group code
            // are passed as null.
            Sorgu.Parameters.AddWithValue("@BA", "B");
            Sorgu.Parameters.AddWithValue("@Borc", satirlarinToplami);
            Sorgu.Parameters.AddWithValue("@Alacak", 0);
            Sorgu.Parameters.AddWithValue("@Aciklama", "RESTAURANT SATIŞ | FATURAMIZ");
            Sorgu.Parameters.AddWithValue("@DovizBorc", 0);
            Sorgu.Parameters.AddWithValue("@DovizAlacak", 0);
            Sorgu.Parameters.AddWithValue("@Kur", 0);
            Sorgu.Parameters.AddWithValue("@DovizID", null);
            Sorgu.Parameters.AddWithValue("@PlasiyerID", null);
            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
            Sorgu.Parameters.AddWithValue("@Tip", "SF");
            Sorgu.Parameters.AddWithValue("@Islem", "Fatura");
            Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
            Sorgu.Parameters.AddWithValue("@RestaurantAciklama", restlist.txtAciklama.Text);
            Sorgu.ExecuteNonQuery();
        }

        /// <summary>
        /// Writes the bill's payments as closed-invoice rows under faturaID. KasaHareketleriGetir
        /// runs first, then the rows of dtAdisyonKasaHareketleri are walked.
        /// </summary>
        private void proc_KapaliFaturaDuzenle(int faturaID)
        {
            KasaHareketleriGetir();
            foreach (DataRow row in dtAdisyonKasaHareketleri.Rows)
            {
                var tur = Convert.ToString(row["Tur"]);
                // Discount, on-account and discount-type rows are not settled money, so they are
                // skipped. For example, rows Nakit 40, Pos 60 and Indirim 5 produce two calls.
                if (tur != "Indirim" && tur != "Veresiye" && tur != "IskontoIndirim")
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_fat_KapaliFaturaKismi";
                    Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                    Sorgu.Parameters.AddWithValue("@HareketTipi", "G");
                    // @ID -1 together with faturaID as @UstID gives one new row per payment under
                    // that invoice.
                    Sorgu.Parameters.AddWithValue("@ID", -1);
                    Sorgu.Parameters.AddWithValue("@UstID", faturaID);
                    Sorgu.Parameters.AddWithValue("@KodID", Convert.ToString(row["KodID"]));
                    Sorgu.Parameters.AddWithValue("@Kod", Convert.ToString(row["Kod"]));
                    Sorgu.Parameters.AddWithValue("@Isim", Convert.ToString(row["Isim"]));
                    Sorgu.Parameters.AddWithValue("@Tutar", GetVal(row, "Tutar"));
                    Sorgu.Parameters.AddWithValue("@Tur", tur);
                    Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(System.DateTime.Now.ToString()));
                    Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                    Sorgu.Parameters.AddWithValue("@CariID", restlist.txtCariSecimi.Tag);
                    Sorgu.Parameters.AddWithValue("@Tip", "SF");
                    Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                    Sorgu.Parameters.AddWithValue("@Aciklama", restlist.txtCariSecimi.Text);
                    Sorgu.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Closes the bill for the table, then optionally prints.
        /// </summary>
        private void proc_RestaurantAdisyonKapat(int MasaID,string AdisyonNo)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantAdisyonKapat";
            Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
            Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
            string adisyonKapanmaDurumu = Convert.ToString(Sorgu.ExecuteScalar());

            // Invoke runs the printing on the thread that owns the form and waits for it to
            // finish, so this method does not return until printing is done.
            if (restaurantParametre.OdemedenSonraYazdir)
                Invoke(new UICallback(OdemedenSonraYazdir));
        }

        /// <summary>
        /// Stores faturaID on the bill so the bill and its invoice can be matched later.
        /// </summary>
        private void proc_AdisyonFaturaIDGuncelle(int MasaID,string AdisyonNo,int faturaID)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantAdisyonFaturaIDGuncelle";
            Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
            Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
            Sorgu.Parameters.AddWithValue("@FaturaID", faturaID);
            Sorgu.ExecuteNonQuery();
        }

        /// <summary>
        /// Deducts the stock of every item inside a sold menu. One stock-out number and one header
        /// are made first, then one movement per item row is written; anaMenuMiktari goes to each
        /// movement. An empty table still creates the header.
        /// </summary>
        private void proc_MenuIcındekiUrunlerinStoktanDus(int faturaID,DataTable menuIcıUrun, decimal anaMenuMiktari)
        {
            //Ustaki urun stoktan duser
            string FisNo = proc_FaturaNoOlustur(BelgeTipi.AmbarCikis);

            // The header is written before any line because each line needs the id it returns.
            int StokHareketleriID = proc_AmbarGirisCikisFaturaUstKaydet(faturaID,FisNo);

            // Each menu row is passed twice to the movement step, once in each of its row
            // arguments.
            foreach (DataRow rowMenu in menuIcıUrun.Rows)
            {
                proc_AmbarGirisCikisStokHareketiKaydet(faturaID, rowMenu, rowMenu, FisNo, StokHareketleriID, anaMenuMiktari);
                // Automatic production runs only when it is enabled and the row's ReceteAnaMamulu
                // column is true, and always after that row's stock-out movement.
                if (restaurantParametre.UretilenUrunleriOtomatikUret && Convert.ToBoolean(rowMenu["ReceteAnaMamulu"]))
                {
                    proc_OtomatikUretimIslemiGerceklestir(faturaID, rowMenu);
                }
            }
        }
    }
}
