/*
 * Records restaurant checks as sales invoices, stock movements and till payments through stored
 * procedures, and talks to local fiscal and card devices over .NET Remoting. Every save method
 * clears the parameters of the one shared SqlCommand (Sorgu), sets a procedure name, fills it and
 * runs it, so these calls must run one after another and never nest. Header procedures return the
 * new record ID through ExecuteScalar, and the line procedures take that ID as their parent. The
 * current table and check come from the restlist controls: the table ID from txtMasaAdi.Tag and
 * the check number from txtAdisyonNo.Text. Outbound device calls go to localhost port 5010, and an
 * inbound listener on port 5005 passes caller-ID commands to the UI thread.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BRIRODOR;
using TalteTia.Properties;
using TalteTia.Restaurant.Yeni.YeniController;
using MineTra;
using MineTra.Genel;
using MineTra.Pos;
using Newtonsoft.Json;
using Remote;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.IO.Ports;
using System.Media;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Threading;
using System.Timers;
using System.Windows.Controls;
using System.Windows.Forms;
using static TalteTia.Restaurant.Yeni.FrmRestaurant;
using TextBox = System.Windows.Forms.TextBox;

namespace TalteTia.Restaurant.Yeni
{
    public partial class FrmRestaurant : Form, IIncenico
    {
        /// <summary>
        /// Default cash register and POS, each held as an ID, a code and a name, the same triple
        /// that proc_KasaHareketleriniDuzenle takes as parameters.
        /// </summary>
        public int varSayilanKasaID { get; set; }
        public int varSayilanPosID { get; set; }
        public string varSayilanKasaKod { get; set; } = "";
        public string varSayilanKasaIsim { get; set; } = "";
        public string varSayilanPosKod { get; set; } = "";
        public string varsayilanPosIsim { get; set; } = "";

        /// <summary>
        /// Customer details in the same shape as the customer parameters of proc_FaturaKaydet.
        /// </summary>
        public int cariID { get; set; }
        public string cariAdres { get; set; }
        public string cariVergiDairesi { get; set; }
        public string cariVergiNumarasi { get; set; }
        public string cariTelefon1 { get; set; }
        public string cariCepTelefonu { get; set; }
        public string cariIlce { get; set; }
        public string cariIl { get; set; }
        public string cariUlke { get; set; }
        public string cariCariIsim { get; set; }

        public decimal daramiktari = 0;
        public bool fislimiti = false;
        public bool MasayaGirme = false;


        private DataTable Personeller = null;
        private DataTable dtTumMasalar = new DataTable();
        // dynamic (an ElementHost): Mono has no WindowsFormsIntegration and can not load a class with a field of that type.
        private dynamic host = null;
        public bool otomatikdiz = true;

        private bool UrunSurukle = false;
        private bool isDragged = false;
        public PosParametre posParametre { get; set; } = new PosParametre();
        public RestaurantParametre restaurantParametre = new RestaurantParametre();
        public RestaurantOzelParametre ozelParametreler = new RestaurantOzelParametre();


        private DataTable dtTeraziBarkod = new DataTable();
        bool AlisFiyatiniGuncelle = false;
        public string IslemciID = "";
        public string modul = "Restaurant";

        public string DizaynKodu = "IDRestaurantYazdir";
        public bool AyniIsimdeSanalMasaAcma = false;

        private DataTable dtRestTarife = new DataTable();
        public bool Paketmi = false;
        public bool PaketMasa = false;

        public DataTable dsAdisyonKalemler = new DataTable();
        private DataTable Cihazlar = new DataTable();

        private DataTable CallerID = new DataTable();

        public bool BulundugumMasayaDon = false;

        DataTable IngenicoOdeme = null;
        DataTable IngenicoIndirim = null;

        public DataTable dtAdisyonKasaHareketleri = new DataTable();

        /// <summary>
        /// Remoting state: mi_Transfer, mi_Service and mi_Channel are set by StartListen and
        /// cleared by StopListen, while the Ingenico and Hugin proxies are replaced on every
        /// outbound call.
        /// </summary>
        Remote.cTransfer mi_Transfer = null;
        BRIRODOR.RemoteIngenico.cTransfer mi_TransferIngenico = null;
        public DataTable dtIngenico = new DataTable();
        string uniqid = "";
        private ObjRef mi_Service = null;
        private TcpChannel mi_Channel = null;
        /// <summary>
        /// When true, OnMasterEvent answers incoming calls with a busy message instead of handling
        /// them.
        /// </summary>
        private bool mb_WaitButton = false;
        public IngenicoGMP3EntegrasyonArayuzu gmpArayuz = new IngenicoGMP3EntegrasyonArayuzu();

        public DataTable kullanicilar = new DataTable();
        public bool Masalar_Click_Islem = false;


        #region MusteriEkranıTanımları
        private MusteriEkrani ekran = new MusteriEkrani(null, null, "Restaurant", null);

        #endregion

        #region Manyetik Okuyucu Tanımları

        public SerialPort serialPort = null;
        private string yazi = "";
        private string barcode = "";

        #endregion
        private PauOdemeSistemi PauOdeme = new PauOdemeSistemi();

        private BRIRODOR.Yazarkasa.RemoteHugin.cTransfer mi_TransferHugin = null;

        private bool ilk = false;

        private FrmRestaurant.AdisyonTipi MasaTipi = FrmRestaurant.AdisyonTipi.Masa;

        public bool paketteslimedildi = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stores the shared command and connection that every procedure method here uses, so the
        /// form cannot save anything until this has run.
        /// </summary>
        public FrmRestaurant(System.Data.SqlClient.SqlCommand sorgu, System.Data.SqlClient.SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
            // Turns off the WinForms and DevExpress checks that would otherwise throw when
            // controls are touched from a thread other than the UI thread.
            CheckForIllegalCrossThreadCalls = false;
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
            // Shown fires once, after the form is first displayed, so the table view opens only on
            // a visible form.
            this.Shown += new EventHandler(FrmRestaurant_Shown);
        }

        /// <summary>
        /// Writes one outgoing ("C") stock line for one component of a menu item, placed under the
        /// warehouse document whose ID proc_AmbarGirisCikisFaturaUstKaydet returned. Quantity and
        /// unit come from the component row, but stock code and name come from rows, so the two
        /// rows must describe the same item. Prices, discounts and VAT are all zero because the
        /// line only moves stock.
        /// </summary>
        private void proc_AmbarGirisCikisStokHareketiKaydet(int faturaID, DataRow rowMenuIcıUrun, DataRow rows, string AmbarFaturaNo, int faturaID_OtomatikUretilen, decimal anaMenuMiktari)
        {
            // The component's own quantity is sent as both Miktar and TemelMiktar, with no
            // conversion between units.
            decimal miktar = Convert.ToDecimal(rowMenuIcıUrun["Miktar"]);
            string olcuBirimi = Convert.ToString(rowMenuIcıUrun["OlcuBirimi"]);
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_fat_StokHareketiKaydet";
            Sorgu.Parameters.AddWithValue("@UstID", faturaID_OtomatikUretilen);
            Sorgu.Parameters.AddWithValue("@StokHareketleriID", -1);
            Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
            Sorgu.Parameters.AddWithValue("@StokID", Convert.ToString(rows["StokKod"]));
            Sorgu.Parameters.AddWithValue("@StokIsim", Convert.ToString(rows["StokIsim"]));
            // Formatting to yyyy-MM-dd and parsing back drops the time, so a call at 14:35 stores
            // 00:00 of the same day.
            Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
            Sorgu.Parameters.AddWithValue("@BelgeNo", AmbarFaturaNo);
            Sorgu.Parameters.AddWithValue("@BelgeTipi", "AmbarGirisCikis");
            // A warehouse ID is sent only when the licence includes Depo and the restaurant
            // parameters enable DepoKullan; in every other case @DepoID is null.
            if (yetki.Lisans.Depo)
            {
                if (restaurantParametre.DepoKullan)
                    Sorgu.Parameters.AddWithValue("@DepoID", restaurantParametre.VarsayilanDepo);
                else
                    Sorgu.Parameters.AddWithValue("@DepoID", null);
            }
            else
            {
                Sorgu.Parameters.AddWithValue("@DepoID", null);
            }
            Sorgu.Parameters.AddWithValue("@Plasiyer", null);
            Sorgu.Parameters.AddWithValue("@GC", "C");
            Sorgu.Parameters.AddWithValue("@Miktar", miktar);
            Sorgu.Parameters.AddWithValue("@Birim", olcuBirimi);
            Sorgu.Parameters.AddWithValue("@TemelMiktar", miktar);
            Sorgu.Parameters.AddWithValue("@TemelBirim", olcuBirimi);
            Sorgu.Parameters.AddWithValue("@DovizFiyat", 0);
            Sorgu.Parameters.AddWithValue("@DovizID", "");
            Sorgu.Parameters.AddWithValue("@DovizTutar", 0);
            Sorgu.Parameters.AddWithValue("@Aciklama", "Restaurant Menu İçersindeki Ürünlerin Düşülmesi");
            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", "");
            Sorgu.Parameters.AddWithValue("@Iskonto2", 0);
            Sorgu.Parameters.AddWithValue("@Iskonto3", 0);
            Sorgu.Parameters.AddWithValue("@Iskonto4", 0);
            Sorgu.Parameters.AddWithValue("@Iskonto5", 0);
            Sorgu.Parameters.AddWithValue("@Iskonto6", 0);
            Sorgu.Parameters.AddWithValue("@Vade", 0);
            Sorgu.Parameters.AddWithValue("@TevkifatPay", 0);
            Sorgu.Parameters.AddWithValue("@TevkifatPayda", 0);
            Sorgu.Parameters.AddWithValue("@Aciklama1", "");
            Sorgu.Parameters.AddWithValue("@Aciklama2", "");
            Sorgu.Parameters.AddWithValue("@Aciklama3", "");
            Sorgu.Parameters.AddWithValue("@Aciklama4", "");
            Sorgu.Parameters.AddWithValue("@KdvliBirimFiyat", 0d);
            Sorgu.Parameters.AddWithValue("@IndirimTutari", 0);
            Sorgu.Parameters.AddWithValue("@Islenmis", true);
            // Every component line gets sequence 1, unlike sales lines, which are numbered by row.
            Sorgu.Parameters.AddWithValue("@Sira", 1);
            Sorgu.Parameters.AddWithValue("@Tip", "AC");
            Sorgu.Parameters.AddWithValue("@Seri", 'H');
            // BaglantiID points at the warehouse document itself, while BaglantiBelgeNo holds the
            // originating sales invoice ID as text.
            Sorgu.Parameters.AddWithValue("@BaglantiID", faturaID_OtomatikUretilen);
            Sorgu.Parameters.AddWithValue("@Barkod", "");
            Sorgu.Parameters.AddWithValue("@KdvliIndirimliTutar", -1);
            Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
            Sorgu.Parameters.AddWithValue("@KdvsizBirimFiyat", -1);
            Sorgu.Parameters.AddWithValue("@BaglantiBelgeNo", faturaID.ToString());
            Sorgu.ExecuteNonQuery();
        }

        /// <summary>
        /// Creates the header of a warehouse document (FaturaTipi "A", FaturaTuru "AC") with every
        /// total at zero and only stock posting switched on, then returns its new ID.
        /// Convert.ToInt32 turns an empty result into 0 and throws on a database NULL.
        /// </summary>
        private int proc_AmbarGirisCikisFaturaUstKaydet(int faturaID, string AmbarFaturaNo)
        {
            // Parsing ToShortTimeString back gives today at the current hour and minute, without
            // seconds: 14:35:50 becomes 14:35 today. The same value is also used as the due date.
            DateTime saat = Convert.ToDateTime(Convert.ToDateTime(DateTime.Now.ToShortTimeString()));
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_fat_FaturaKaydet";
            Sorgu.Parameters.AddWithValue("@FaturaID", -1);
            Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
            Sorgu.Parameters.AddWithValue("@FaturaTipi", "A");
            Sorgu.Parameters.AddWithValue("@FaturaTuru", "AC");
            Sorgu.Parameters.AddWithValue("@FaturaNo", AmbarFaturaNo);
            // Round-trips through yyyy-MM-dd so the invoice date is today at midnight.
            Sorgu.Parameters.AddWithValue("@FaturaTarihi", Convert.ToDateTime(Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd")));
            Sorgu.Parameters.AddWithValue("@FaturaSaati", saat);
            Sorgu.Parameters.AddWithValue("@VadeGunu", 0);
            Sorgu.Parameters.AddWithValue("@VadeTarihi", saat);
            Sorgu.Parameters.AddWithValue("@AK", "A");
            Sorgu.Parameters.AddWithValue("@Muhasebelestirilmis", 0);
            Sorgu.Parameters.AddWithValue("@FaturasiKesilmis", 0);
            Sorgu.Parameters.AddWithValue("@FaturasiIptal", 0);
            Sorgu.Parameters.AddWithValue("@CariHareketineIslensin", 0);
            // Stock posting is on and customer posting is off, so the document changes stock
            // levels but not any customer balance.
            Sorgu.Parameters.AddWithValue("@StokHareketineIslensin", 1);
            Sorgu.Parameters.AddWithValue("@IskontoTutari", 0);
            Sorgu.Parameters.AddWithValue("@IskontoOrani", 0);
            Sorgu.Parameters.AddWithValue("@Toplam", 0);
            Sorgu.Parameters.AddWithValue("@AraToplam", 0);
            Sorgu.Parameters.AddWithValue("@GenelToplam", 0);
            Sorgu.Parameters.AddWithValue("@SatirIskontosu", 0);
            Sorgu.Parameters.AddWithValue("@HesaplananKdv", 0);
            Sorgu.Parameters.AddWithValue("@AltIskonto", 0);
            Sorgu.Parameters.AddWithValue("@TevkifatTutari", 0);
            Sorgu.Parameters.AddWithValue("@ToplamIskonto", 0);
            Sorgu.Parameters.AddWithValue("@OdenecekKdv", 0);
            Sorgu.Parameters.AddWithValue("@Aciklama1", "Restorant Menü İçersindeki Ürünlerin Stoktan Düşülmesi İşlemi");
            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
            Sorgu.Parameters.AddWithValue("@CariDovizHareketineIsle", 0);
            Sorgu.Parameters.AddWithValue("@BaglantiBelgeNo", faturaID.ToString());
            return Convert.ToInt32(Sorgu.ExecuteScalar());
        }

        private DataTable MenuKalemleriniGetir(int _StokID)
        {
            DataTable dtMenuKalemleri = new DataTable();
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_MenuUrunleriniGetir";
            Sorgu.Parameters.AddWithValue("@MasaID", restlist.txtMasaAdi.Tag);
            Sorgu.Parameters.AddWithValue("@AdisyonNo", restlist.txtAdisyonNo.Text);
            Sorgu.Parameters.AddWithValue("@KalemID", _StokID);
            SqlDataAdapter adapter = new SqlDataAdapter(Sorgu);
            adapter.Fill(dtMenuKalemleri);
            return dtMenuKalemleri;
        }

        private void proc_StokHareketiKaydet(DateTime tarih, string txtFaturaNo, int faturaID, DataTable kalemler, int i)
        {
            decimal kdv = GetVal(kalemler, i, "Kdv");
            string stokIsim = Convert.ToString(kalemler.Rows[i]["StokIsim"]);
            decimal miktar = GetVal(kalemler, i, "Miktar");
            decimal fiyat = GetVal(kalemler, i, "Fiyat");
            decimal tutar = GetVal(kalemler, i, "Tutar");
            string stokKod = Convert.ToString(kalemler.Rows[i]["StokKod"]);
            string birim = Convert.ToString(kalemler.Rows[i]["Birim"]);
            // Read with Convert.ToDecimal directly rather than GetVal, so a DBNull in Indirim
            // throws InvalidCastException.
            decimal indirim = Convert.ToDecimal(kalemler.Rows[i]["Indirim"]);
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_fat_StokHareketiKaydet";
            Sorgu.Parameters.AddWithValue("@UstID", faturaID);
            Sorgu.Parameters.AddWithValue("@StokHareketleriID", -1);
            Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
            Sorgu.Parameters.AddWithValue("@StokIsim", stokIsim);
            Sorgu.Parameters.AddWithValue("@IslemTarihi", tarih);
            Sorgu.Parameters.AddWithValue("@BelgeNo", txtFaturaNo);
            Sorgu.Parameters.AddWithValue("@BelgeTipi", "Fatura");
            if (yetki.Lisans.Depo)
            {
                if (restaurantParametre.DepoKullan)
                    Sorgu.Parameters.AddWithValue("@DepoID", restaurantParametre.VarsayilanDepo);
                else
                    Sorgu.Parameters.AddWithValue("@DepoID", null);
            }
            else
            {
                Sorgu.Parameters.AddWithValue("@DepoID", null);
            }
            Sorgu.Parameters.AddWithValue("@Plasiyer", null);
            Sorgu.Parameters.AddWithValue("@GC", "C");
            Sorgu.Parameters.AddWithValue("@StokID", stokKod);
            Sorgu.Parameters.AddWithValue("@Miktar", miktar);
            Sorgu.Parameters.AddWithValue("@Birim", birim);
            Sorgu.Parameters.AddWithValue("@TemelMiktar", miktar);
            Sorgu.Parameters.AddWithValue("@TemelBirim", birim);
            Sorgu.Parameters.AddWithValue("@Fiyat", fiyat);
            Sorgu.Parameters.AddWithValue("@Tutar", tutar);
            Sorgu.Parameters.AddWithValue("@DovizFiyat", 0);
            Sorgu.Parameters.AddWithValue("@DovizID", "");
            Sorgu.Parameters.AddWithValue("@DovizTutar", 0);
            Sorgu.Parameters.AddWithValue("@Aciklama", null);
            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", Convert.ToString(kalemler.Rows[i]["KayitYapanKullanici"]));
            Sorgu.Parameters.AddWithValue("@Kur", 0);
            Sorgu.Parameters.AddWithValue("@Kdv", kdv);
            Sorgu.Parameters.AddWithValue("@KdvDahil", "Dahil");
            Sorgu.Parameters.AddWithValue("@Iskonto1", indirim);
            Sorgu.Parameters.AddWithValue("@Iskonto2", 0);
            Sorgu.Parameters.AddWithValue("@Iskonto3", 0);
            Sorgu.Parameters.AddWithValue("@Iskonto4", 0);
            Sorgu.Parameters.AddWithValue("@Iskonto5", 0);
            Sorgu.Parameters.AddWithValue("@Iskonto6", 0);
            Sorgu.Parameters.AddWithValue("@Vade", 0);
            Sorgu.Parameters.AddWithValue("@TevkifatPay", 0);
            Sorgu.Parameters.AddWithValue("@TevkifatPayda", 0);
            Sorgu.Parameters.AddWithValue("@Aciklama1", Convert.ToString(kalemler.Rows[i]["Aciklama"]));
            Sorgu.Parameters.AddWithValue("@Aciklama2", "");
            Sorgu.Parameters.AddWithValue("@Aciklama3", "");
            Sorgu.Parameters.AddWithValue("@Aciklama4", "");
            Sorgu.Parameters.AddWithValue("@KdvliBirimFiyat", fiyat);
            Sorgu.Parameters.AddWithValue("@KdvliTutar", tutar);
            // A 100 discount is the only special case. It zeroes the discounted and VAT amounts
            // and reports the whole line amount as the discount. Any other value keeps tutar as
            // the discounted amount and sends 0 as the discount amount.
            if (indirim == 100)
                Sorgu.Parameters.AddWithValue("@IndirimliTutar", 0);
            else
                Sorgu.Parameters.AddWithValue("@IndirimliTutar", -1);
            Sorgu.Parameters.AddWithValue("@IndirimTutari", indirim == 100 ? tutar : 0m);
            // Takes the VAT out of a VAT-inclusive amount: with tutar 118 and kdv 18, 118 / 1.18 =
            // 100, so KdvTutari is 18. With kdv 0 the result is 0.
            Sorgu.Parameters.AddWithValue("@KdvTutari", indirim < 100 ? tutar - tutar / (1 + kdv / 100) : 0m);
            Sorgu.Parameters.AddWithValue("@Islenmis", true);
            Sorgu.Parameters.AddWithValue("@Sira", i + 1);
            Sorgu.Parameters.AddWithValue("@Tip", "SF");
            Sorgu.Parameters.AddWithValue("@Seri", 'H');
            Sorgu.Parameters.AddWithValue("@BaglantiID", faturaID);
            Sorgu.Parameters.AddWithValue("@Barkod", "");
            Sorgu.Parameters.AddWithValue("@KdvliIndirimliTutar", indirim == 100 ? 0m : tutar);
            Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
            Sorgu.Parameters.AddWithValue("@KdvsizBirimFiyat", -1);
            Sorgu.ExecuteNonQuery();
        }

        /// <summary>
        /// Creates the sales invoice header (FaturaTuru "SF", FaturaTipi "R", AK "K") with both
        /// customer and stock posting switched on, and returns its new ID for
        /// proc_StokHareketiKaydet. The customer ID comes from restlist.txtCariSecimi.Tag, while
        /// the other customer fields come from the arguments. The table name, check number,
        /// fisfaturatip, uniqid and the check note go into the Aciklama fields, so the invoice can
        /// be matched back to its check.
        /// </summary>
        private int proc_FaturaKaydet(DateTime tarih, string txtFaturaNo, string Adres, string VergiDairesi, string VergiNumarasi, string Telefon1, string Ilce, string Il, string Ulke, string CariIsim, decimal satirtIskontoTutari, decimal hesaplananKdv, decimal satirlarinToplami, decimal AraToplam, decimal altIskonto, string fisfaturatip, string uniqid)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_fat_FaturaKaydet";
            Sorgu.Parameters.AddWithValue("@FaturaID", -1);
            Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
            Sorgu.Parameters.AddWithValue("@FaturaTuru", "SF");
            Sorgu.Parameters.AddWithValue("@FaturaTipi", "R");
            Sorgu.Parameters.AddWithValue("@FaturaNo", txtFaturaNo);
            Sorgu.Parameters.AddWithValue("@FaturaTarihi", tarih);
            // The time is sent as a string in current-culture long-time format, unlike the
            // warehouse header, which sends a DateTime.
            Sorgu.Parameters.AddWithValue("@FaturaSaati", DateTime.Now.ToLongTimeString());
            Sorgu.Parameters.AddWithValue("@VadeGunu", 0);
            Sorgu.Parameters.AddWithValue("@VadeTarihi", tarih);
            Sorgu.Parameters.AddWithValue("@AK", "K");
            Sorgu.Parameters.AddWithValue("@Muhasebelestirilmis", false);
            Sorgu.Parameters.AddWithValue("@FaturasiKesilmis", false);
            Sorgu.Parameters.AddWithValue("@FaturasiIptal", false);
            Sorgu.Parameters.AddWithValue("@CariHareketineIslensin", true);
            Sorgu.Parameters.AddWithValue("@StokHareketineIslensin", true);
            Sorgu.Parameters.AddWithValue("@IskontoTutari", altIskonto);
            Sorgu.Parameters.AddWithValue("@IskontoOrani", 0);
            // Toplam and AraToplam both receive AraToplam, while GenelToplam receives the sum of
            // the lines.
            Sorgu.Parameters.AddWithValue("@Toplam", AraToplam);
            Sorgu.Parameters.AddWithValue("@AraToplam", AraToplam);
            Sorgu.Parameters.AddWithValue("@SatirIskontosu", satirtIskontoTutari);
            Sorgu.Parameters.AddWithValue("@HesaplananKdv", hesaplananKdv);
            Sorgu.Parameters.AddWithValue("@AltIskonto", altIskonto);
            Sorgu.Parameters.AddWithValue("@TevkifatTutari", 0);
            // Total discount is line discount plus bottom discount, for example 5 + 10 = 15.
            Sorgu.Parameters.AddWithValue("@ToplamIskonto", satirtIskontoTutari + altIskonto);
            Sorgu.Parameters.AddWithValue("@OdenecekKdv", 0);
            Sorgu.Parameters.AddWithValue("@GenelToplam", satirlarinToplami);
            Sorgu.Parameters.AddWithValue("@CariID", restlist.txtCariSecimi.Tag);
            Sorgu.Parameters.AddWithValue("@CariIsim", CariIsim);
            Sorgu.Parameters.AddWithValue("@CariAdres", Adres);
            Sorgu.Parameters.AddWithValue("@CariVergiDairesi", VergiDairesi);
            Sorgu.Parameters.AddWithValue("@CariVergiNumarasi", VergiNumarasi);
            Sorgu.Parameters.AddWithValue("@CariTelefon", Telefon1);
            Sorgu.Parameters.AddWithValue("@CariIlce", Ilce);
            Sorgu.Parameters.AddWithValue("@CariIl", Il);
            Sorgu.Parameters.AddWithValue("@CariUlke", Ulke);
            Sorgu.Parameters.AddWithValue("@Aciklama1", restlist.txtMasaAdi.Text);
            Sorgu.Parameters.AddWithValue("@Aciklama2", restlist.txtAdisyonNo.Text);
            Sorgu.Parameters.AddWithValue("@Aciklama3", fisfaturatip);
            // The uniqid argument, not the field, ends up here because the parameter hides the
            // field.
            Sorgu.Parameters.AddWithValue("@Aciklama4", uniqid);
            Sorgu.Parameters.AddWithValue("@Aciklama6", restlist.txtAciklama.Text);
            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
            Sorgu.Parameters.AddWithValue("@GelenIrsaliye", false);
            Sorgu.Parameters.AddWithValue("@Gecici", false);
            Sorgu.Parameters.AddWithValue("@GeciciID", -1);
            return Convert.ToInt32(Sorgu.ExecuteScalar());
        }

        public int proc_KasaHareketleriniDuzenle(decimal bakiye, int varSayilanID, string varSayilanKod, string varSayilanIsim, FrmRestaurant.OdemeTipi odemeTipi)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantAdisyonKasaHareketiKaydet";
            Sorgu.Parameters.AddWithValue("@MasaID", restlist.txtMasaAdi.Tag);
            Sorgu.Parameters.AddWithValue("@AdisyonNo", restlist.txtAdisyonNo.Text);
            Sorgu.Parameters.AddWithValue("@KodID", varSayilanID);
            Sorgu.Parameters.AddWithValue("@UstID", -1);
            Sorgu.Parameters.AddWithValue("@Kod", varSayilanKod);
            Sorgu.Parameters.AddWithValue("@Isim", varSayilanIsim);
            Sorgu.Parameters.AddWithValue("@Tutar", bakiye);
            if (odemeTipi == FrmRestaurant.OdemeTipi.Nakit)
                Sorgu.Parameters.AddWithValue("@Tur", "Kasa");
            else if (odemeTipi == FrmRestaurant.OdemeTipi.KrediKarti)
                Sorgu.Parameters.AddWithValue("@Tur", "Pos");
            else if (odemeTipi == FrmRestaurant.OdemeTipi.Veresiye)
                Sorgu.Parameters.AddWithValue("@Tur", "Veresiye");
            // Uses the uniqid field, not a value passed in, so the field must be set before the
            // payment is saved.
            Sorgu.Parameters.AddWithValue("@UniqId", uniqid);
            int kasaHareketID = Convert.ToInt32(Sorgu.ExecuteScalar());
            // Commits all pending row changes in the check lines table, so rows read as Unchanged
            // and deleted rows disappear from it.
            dsAdisyonKalemler.AcceptChanges();
            // For cash and card payments, removes any RestaurantOdemeKaydet rows tied to the new
            // cash-movement ID; credit-sale payments keep theirs.
            if (odemeTipi != FrmRestaurant.OdemeTipi.Veresiye)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Delete From RestaurantOdemeKaydet Where KasaHareketID = @KasaHareketID";
                Sorgu.Parameters.AddWithValue("@KasaHareketID", kasaHareketID);
                Sorgu.ExecuteNonQuery();
            }
            return kasaHareketID;
        }

        /// <summary>
        /// Does nothing for an empty or null check number. Otherwise it shows the procedure's
        /// scalar result in txtBakiye, and a null or DBNull result shows as an empty string.
        /// </summary>
        private void proc_AdisyonTutarGuncelle(int masaID, string adisyonNo)
        {
            if (!string.IsNullOrEmpty(adisyonNo))
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_RestaurantAdisyonTutarGuncelle";
                Sorgu.Parameters.AddWithValue("@MasaID", masaID);
                Sorgu.Parameters.AddWithValue("@AdisyonNo", adisyonNo);
                txtBakiye.Text = Convert.ToString(Sorgu.ExecuteScalar());
            }
        }

        private void PrintResmiAdisyon()
        {
            // Hands the check number, the shared command, the user name and the company code to
            // frmResmiAdisyon, which may change Sorgu's parameters.
            frmResmiAdisyon.ResmiAdisyonYazdir(restlist.txtAdisyonNo.Text, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, false);
        }

        public Tuple<uint?, string> HuginVeriGonder(BRIRODOR.Yazarkasa.RemoteHugin.kAction k_Action)
        {
            String s_URL;

            s_URL = String.Format("{0}://{1}:{2}/HuginService", "tcp", "localhost", "5010");
            try
            {
                mi_TransferHugin = (BRIRODOR.Yazarkasa.RemoteHugin.cTransfer)Activator.GetObject(typeof(BRIRODOR.Yazarkasa.RemoteHugin.cTransfer), s_URL);
                BRIRODOR.Yazarkasa.RemoteHugin.kResponse k_Response = mi_TransferHugin.CallSlave(k_Action);
                return Tuple.Create(k_Response.s_Result, k_Response.hataMesaji);
            }
            catch (Exception ex)
            {
                return null;
            }

        }
        /// <summary>
        /// Same port as the Hugin call but a different object, TestService. It stamps Tip
        /// "Restaurant" on the action before sending it. It returns the result code, the device's
        /// uniqid and FisIptal; the uniqid is returned only and not stored in the field. Any
        /// failure returns null.
        /// </summary>
        public Tuple<uint?, string, bool> IngenicoMesajGonder(BRIRODOR.RemoteIngenico.kAction k_Action)
        {
            String s_URL;

            s_URL = String.Format("{0}://{1}:{2}/TestService", "tcp", "localhost", "5010");
            try
            {
                mi_TransferIngenico = (BRIRODOR.RemoteIngenico.cTransfer)Activator.GetObject(typeof(BRIRODOR.RemoteIngenico.cTransfer), s_URL);
                k_Action.Tip = "Restaurant";
                BRIRODOR.RemoteIngenico.kResponse k_Response = mi_TransferIngenico.CallSlave(k_Action);
                return Tuple.Create(k_Response.s_Result, k_Response.uniqid, k_Response.FisIptal);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Each step is guarded by a null check, so calling this twice or before StartListen does
        /// nothing. Unregistering the channel frees port 5005 so StartListen can register it again,
        /// and the fields are reset so the next start begins clean.
        /// </summary>
        public void StopListen()
        {
            if (mi_Service != null)
                RemotingServices.Unmarshal(mi_Service);
            if (mi_Transfer != null)
                RemotingServices.Disconnect(mi_Transfer);
            if (mi_Channel != null)
                ChannelServices.UnregisterChannel(mi_Channel);
            mi_Service = null;
            mi_Transfer = null;
            mi_Channel = null;
        }

        /// <summary>
        /// Calls StopListen first because a second channel on port 5005 cannot be registered while
        /// one is still there. rejectRemoteRequests limits connections to the local machine. The
        /// transfer object is published under "TestService", and its ev_SlaveCall event is routed
        /// to OnMasterEvent. A failure only shows a message box and can leave the fields partly
        /// set.
        /// </summary>
        public void StartListen()
        {
            StopListen();
            try
            {
                int i_Port = int.Parse("5005");
                System.Collections.IDictionary channelProperties = new System.Collections.Hashtable();
                channelProperties["port"] = i_Port;
                channelProperties["rejectRemoteRequests"] = true;
                mi_Channel = new TcpChannel(channelProperties, null, null);
                ChannelServices.RegisterChannel(mi_Channel);
                mi_Transfer = new Remote.cTransfer();
                mi_Service = RemotingServices.Marshal(mi_Transfer, "TestService");
                mi_Transfer.ev_SlaveCall += new Remote.cTransfer.del_SlaveCall(OnMasterEvent);
            }
            catch (Exception ex_e)
            {
                MessageBox.Show(this, "Error starting listening:\n" + ex_e.Message, "Slave");
            }
        }

        /// <summary>
        /// Runs on a remoting thread. While mb_WaitButton is true it returns a busy message.
        /// Otherwise it hands s_Command to CallerIDAramaEkle on the UI thread and replies "ok" once
        /// that returns.
        /// </summary>
        private Remote.kResponse OnMasterEvent(Remote.kAction k_Action)
        {
            Remote.kResponse k_Return;

            k_Return = new Remote.kResponse();
            if (mb_WaitButton)
            {
                k_Return.s_Result = "Sorry! Slave is currently busy.\r\nTry again later";
            }
            else
            {
                // Invoke blocks until the UI thread has run the handler, so the caller's reply
                // comes only after the call has been added.
                this.Invoke(new UICallerIDListener(CallerIDAramaEkle), k_Action.s_Command);
                mb_WaitButton = false;
                while (mb_WaitButton) System.Threading.Thread.Sleep(200);
                k_Return.s_Result = "ok";
            }
            return k_Return;
        }

        private void FrmRestaurant_Shown(object sender, EventArgs e)
        {
            // Opens the table view, starts EslesmeBaslat and hides the loading screen, in that
            // order, after the form is first displayed.
            MasalaraGec();
            EslesmeBaslat();
            BRIRODOR.SelveNia.LoadingHide();
        }

        /// <summary>
        /// Returns null when only one monitor exists. Otherwise it returns the first non-primary
        /// screen in AllScreens order, so with three monitors the first non-primary one listed
        /// wins.
        /// </summary>
        public Screen GetSecondaryScreen()
        {
            if (Screen.AllScreens.Length == 1) return null;
            foreach (Screen s in Screen.AllScreens)
                if (!s.Primary) return s;
            return null;
        }
    }
}
