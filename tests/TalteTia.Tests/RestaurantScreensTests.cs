using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Text;
using System.Windows.Forms;
using TalteTia.Restaurant.Yeni;
using TalteTia.Restaurant.Yeni.Ayarlar;
using Xunit;

namespace TalteTia.Tests
{
    /// <summary>
    /// Restaurant sub-screens as the restaurant screen opens them, against SQL Server on this
    /// machine at a port where none listens, and the ECR payment service over WebHttp.
    /// </summary>
    public class RestaurantScreensTests
    {
        const string Baglanti = "Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1";

        static SqlCommand Sorgu() { return new SqlCommand("", new SqlConnection(Baglanti)); }

        /// <summary>The restaurant screen the sub-screens are opened from (constructed, not shown).</summary>
        static FrmRestaurant Restoran(SqlCommand sorgu)
        {
            return new FrmRestaurant(sorgu, sorgu.Connection, Sirket(), new MineTra.Yetki { Lisans = new MineTra.LisansYetki() });
        }

        static MineTra.Genel.SirketBilgileri Sirket()
        {
            return new MineTra.Genel.SirketBilgileri { KullaniciAdi = "test", SirketKodu = "GALBELIX", BaglantiCumlesi = Baglanti };
        }

        /// <summary>
        /// Shows the form modally while a timer closes every modal window that opens on top of it,
        /// noting the error dialog's method (Hata.txtModul); returns those method names.
        /// </summary>
        static List<string> HataModulleri(Form form, Form owner) { Exception kapanis; return HataModulleri(form, owner, out kapanis, false); }

        /// <summary>As above; an exception out of the modal loop (the screen's closing) is handed back.</summary>
        static List<string> HataModulleri(Form form, Form owner, out Exception kapanis, bool yakala)
        {
            kapanis = null;
            var moduller = new List<string>();
            using (Timer t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal);
                    if (f == null) return;
                    if (f is MineTra.Hata.Hata h) { moduller.Add(h.txtModul.Text); h.Close(); }
                    else f.Close();
                };
                t.Start();
                form.Owner = owner;
                if (!yakala) form.ShowDialog();
                else try { form.ShowDialog(); } catch (Exception ex) { kapanis = ex; }
            }
            return moduller;
        }

        [Fact]
        public void Ayarlar_OpenedFromRestaurantScreen_FailsAtFirstReadThroughItsErrorDialog()
        {
            SqlCommand sorgu = Sorgu();
            using (var restaurant = Restoran(sorgu))
            using (var frm = new FrmAyarlar(sorgu, sorgu.Connection, Sirket(), new MineTra.Yetki()))
            {
                Assert.Equal(new[] { "FrmAyarlar_Load" }, HataModulleri(frm, restaurant));
            }
        }

        /// <summary>
        /// The save button saves the settings the screen reads: the first goes to p_ParametreKaydet
        /// under the restaurant module with the value typed, up to SQL Server.
        /// </summary>
        [Fact]
        public void Ayarlar_SaveButtonSavesTheSettingsItReads_UpToSqlServer()
        {
            SqlCommand sorgu = Sorgu();
            using (var restaurant = Restoran(sorgu))
            using (var frm = new FrmAyarlar(sorgu, sorgu.Connection, Sirket(), new MineTra.Yetki()) { Owner = restaurant })
            {
                HizliSatisOrtak.Pencereler(() => frm.Show());
                HizliSatisOrtak.Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtGetirilecekKalemMikEmenu").Text = "25";
                Assert.Throws<InvalidOperationException>(() => HizliSatisOrtak.Alan<DevExpress.XtraEditors.SimpleButton>(frm, "btnAyarlarKaydet").PerformClick());
                Assert.Equal("p_ParametreKaydet", sorgu.CommandText);
                Assert.Equal(new object[] { "Restaurant", "EMenuBirSeferdeCekilecekKalemMik", "25" }, sorgu.Parameters.Cast<SqlParameter>().Select(p => p.Value).ToArray());
            }
        }

        /// <summary>
        /// A KURYE login opens the courier screen as FrmRestaurant.btnGiris_Click builds it (Mono's
        /// registry has no Internet Explorer key); its Load lists the delivery checks up to SQL Server.
        /// </summary>
        [Fact]
        public void Kurye_OpensWithoutInternetExplorer_ListsDeliveryChecksUpToSqlServer()
        {
            SqlCommand sorgu = Sorgu();
            using (var restaurant = Restoran(sorgu))
            using (var frm = new TalteTia.Restaurant.Yeni.Satislar.FrmGarsonDegisimi(sorgu, sorgu.Connection, Sirket(), new MineTra.Yetki()) { Owner = restaurant })
            {
                HizliSatisOrtak.Pencereler(() => frm.Show());
                Assert.True(frm.Visible);
                Assert.Equal("exec p_RestaurantMasalariGetir -1,'HEPSI','P'", sorgu.CommandText);
            }
        }

        [Fact]
        public void OdemeAl_OpenedOverTheCheck_FailsAtFirstReadThroughItsErrorDialog()
        {
            SqlCommand sorgu = Sorgu();
            using (var restaurant = Restoran(sorgu))
            using (var frm = new TalteTia.Restaurant.Yeni.FrmOdemeAl(sorgu, sorgu.Connection, Sirket(), new MineTra.Yetki()))
            {
                Assert.Equal(new[] { "FrmOdemeAl_Load" }, HataModulleri(frm, restaurant));
            }
        }

        // Job: on the restaurant payment screen each tap on a line's tile takes one more unit of it
        // and adds its price to what is collected and to the split total: AYRAN twice gives 15.00.
        [Fact]
        public void OdemeListesi_DokunusBirimAlirVeTahsilataEkler()
        {
            SqlCommand sorgu = Sorgu();
            using (var restaurant = Restoran(sorgu))
            using (var frm = new TalteTia.Restaurant.Yeni.FrmOdemeAl(sorgu, sorgu.Connection, Sirket(), new MineTra.Yetki()))
            {
                HataModulleri(frm, restaurant);
                // As FrmOdemeAl_Load goes on once the check's parameters are read (SQL Server here).
                frm.anaForm = restaurant;
                var k = restaurant.dsAdisyonKalemler;
                k.Columns.Add("ID", typeof(int));
                foreach (string c in new[] { "StokId", "StokKod", "StokIsim", "Birim", "Kdv" }) k.Columns.Add(c);
                foreach (string c in new[] { "Miktar", "Fiyat", "Tutar", "Indirim", "IndirimTutari", "CariIskontoTutari", "OdenenMiktar", "OdenecekMiktar", "KalanMiktar" }) k.Columns.Add(c, typeof(decimal));
                foreach (string c in new[] { "Silindi", "Iptal", "Terazi" }) k.Columns.Add(c, typeof(bool));
                k.Rows.Add(1, 1, "8690001", "AYRAN", "AD", 20, 2m, 7.50m, 15.00m, 0m, 0m, 0m, 0m, 0m, 2m, false, false, false);
                var liste = new TalteTia.Restaurant.Yeni.YeniController.RestaurantOdemeList(sorgu, sorgu.Connection, Sirket(), new MineTra.Yetki(), frm);
                liste.KalemYukle(k);
                var hatalar = new List<string>();
                for (int i = 0; i < 2; i++)
                    hatalar.AddRange(HizliSatisOrtak.Pencereler(() => HizliSatisOrtak.Cagir(liste, "tileContainer1_Click", liste.tileContainer1,
                        new DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileClickEventArgs(liste.tileContainer1.Items.First()))));
                Assert.Empty(hatalar);
                Assert.Equal("15.00", frm.txtTahsilEdilen.Text);
                Assert.Equal("15.00", frm.txtParcaliTahsilToplam.Text);
            }
        }

        // A tap while the collected amount holds text that is no number ("7.50 TL" typed by hand)
        // fails through the error window and takes nothing: the line keeps its quantities, so once
        // the amount is cleared the next tap takes its first unit, as the totals show.
        [Fact]
        public void OdemeListesi_HataliTutardaDokunusKalemiDegistirmez()
        {
            SqlCommand sorgu = Sorgu();
            using (var restaurant = Restoran(sorgu))
            using (var frm = OdemeEkrani(restaurant, sorgu, new object[] { 1, "AYRAN", 2m, 7.50m, 20 }))
            {
                var karolar = frm.odemelist.tileContainer1;
                Action dokun = () => HizliSatisOrtak.Cagir(frm.odemelist, "tileContainer1_Click", karolar,
                    new DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileClickEventArgs(karolar.Items.First(t => (int)t.Tag == 1)));
                frm.txtTahsilEdilen.Text = "7.50 TL";
                Assert.StartsWith("tileContainer1_Click: ", HizliSatisOrtak.Pencereler(dokun).Single());
                DataRow kalem = restaurant.dsAdisyonKalemler.Rows[0];
                Assert.Equal(new[] { 0m, 0m, 2m }, new[] { "OdenenMiktar", "OdenecekMiktar", "KalanMiktar" }.Select(c => (decimal)kalem[c]));

                frm.txtTahsilEdilen.Text = "";
                Assert.Empty(HizliSatisOrtak.Pencereler(dokun));
                Assert.Equal(new[] { 1m, 1m, 1m }, new[] { "OdenenMiktar", "OdenecekMiktar", "KalanMiktar" }.Select(c => (decimal)kalem[c]));
                Assert.Equal("7.50", frm.txtTahsilEdilen.Text);
                Assert.Equal(1m, (decimal)frm.SecilenKalemler.Rows.Cast<DataRow>().Single()["Miktar"]);
            }
        }

        /// <summary>
        /// The split payment screen over a check of the given lines (ID, name, quantity, price, VAT),
        /// opened over the restaurant screen with the Hugin register in use; its Load stops at its
        /// first read, and the test goes on as Load does once the check's parameters are read.
        /// </summary>
        static TalteTia.Restaurant.Yeni.FrmOdemeAl OdemeEkrani(FrmRestaurant restaurant, SqlCommand sorgu, params object[][] satirlar)
        {
            restaurant.posParametre.HuginYazarkasaKullan = true;
            restaurant.restaurantParametre.VarsayilanPos = "3";
            restaurant.restlist = new TalteTia.Restaurant.Yeni.YeniController.RestaurantProductList(sorgu, sorgu.Connection, Sirket(), new MineTra.Yetki(), restaurant);
            restaurant.restlist.txtMasaAdi.Tag = 5;
            restaurant.restlist.txtAdisyonNo.Text = "A-1";
            var k = restaurant.dsAdisyonKalemler;
            k.Columns.Add("ID", typeof(int));
            foreach (string c in new[] { "StokId", "StokKod", "StokIsim", "Birim", "Kdv" }) k.Columns.Add(c);
            foreach (string c in new[] { "Miktar", "Fiyat", "Tutar", "Indirim", "IndirimTutari", "CariIskontoTutari", "OdenenMiktar", "OdenecekMiktar", "KalanMiktar" }) k.Columns.Add(c, typeof(decimal));
            foreach (string c in new[] { "Silindi", "Iptal", "Terazi" }) k.Columns.Add(c, typeof(bool));
            foreach (object[] s in satirlar)
                k.Rows.Add(s[0], s[0], "K" + s[0], s[1], "AD", s[4], s[2], s[3], (decimal)s[2] * (decimal)s[3], 0m, 0m, 0m, 0m, 0m, s[2], false, false, false);
            k.AcceptChanges();
            var frm = new TalteTia.Restaurant.Yeni.FrmOdemeAl(sorgu, sorgu.Connection, Sirket(), new MineTra.Yetki());
            HataModulleri(frm, restaurant);
            frm.anaForm = restaurant;
            frm.ParcaliOdemeTablosu = new DataTable();
            foreach (var c in new[] { Tuple.Create("id", typeof(int)), Tuple.Create("Kod", typeof(string)), Tuple.Create("Isim", typeof(string)), Tuple.Create("Tutar", typeof(decimal)), Tuple.Create("Nakitmi", typeof(bool)), Tuple.Create("Tur", typeof(string)) })
                frm.ParcaliOdemeTablosu.Columns.Add(c.Item1, c.Item2);
            var urunler = new DataTable();
            foreach (var c in new[] { Tuple.Create("StokIsim", typeof(string)), Tuple.Create("Tutar", typeof(decimal)), Tuple.Create("Kisim", typeof(int)), Tuple.Create("Barkod", typeof(string)), Tuple.Create("NakitKredi", typeof(int)), Tuple.Create("Miktar", typeof(decimal)), Tuple.Create("Kdv", typeof(uint)) })
                urunler.Columns.Add(c.Item1, c.Item2);
            typeof(TalteTia.Restaurant.Yeni.FrmOdemeAl).GetField("IngenicoOdeme", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frm, urunler);
            frm.odemelist = new TalteTia.Restaurant.Yeni.YeniController.RestaurantOdemeList(sorgu, sorgu.Connection, Sirket(), new MineTra.Yetki(), frm);
            frm.odemelist.KalemYukle(k);
            return frm;
        }

        /// <summary>"Kredi Kartı" for what is taken, then "Ödemeyi Tamamla"; returns the windows they open.</summary>
        static List<string> KartlaTamamla(TalteTia.Restaurant.Yeni.FrmOdemeAl frm)
        {
            return HizliSatisOrtak.Pencereler(() =>
            {
                HizliSatisOrtak.Cagir(frm, "btnKrediKarti_Click", null, EventArgs.Empty);
                HizliSatisOrtak.Cagir(frm, "btnYazarKasaOdemeTamamla_Click", null, EventArgs.Empty);
            });
        }

        // Job: the split payment. Over a check of AYRAN 2 x 7.50 and DONER 1 x 30, one tap on AYRAN,
        // "Kredi Kartı" and "Ödemeyi Tamamla" send the Hugin bridge (tcp 5010) a receipt of AYRAN
        // 1 x 7.50 paid 7.50 by card; the card payment then goes onto the check
        // (p_RestaurantAdisyonKasaHareketiKaydet) up to SQL Server.
        [Fact]
        public void BolunmusOdeme_SecilenKalemYazarkasayaGiderVeOdemesiCekeYazilir()
        {
            SqlCommand sorgu = Sorgu();
            using (var kopru = new HuginIstekleri())
            using (var restaurant = Restoran(sorgu))
            using (var frm = OdemeEkrani(restaurant, sorgu, new object[] { 1, "AYRAN", 2m, 7.50m, 20 }, new object[] { 2, "DONER", 1m, 30m, 10 }))
            {
                var karolar = frm.odemelist.tileContainer1;
                HizliSatisOrtak.Cagir(frm.odemelist, "tileContainer1_Click", karolar,
                    new DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileClickEventArgs(karolar.Items.First(t => (int)t.Tag == 1)));

                List<string> pencereler = KartlaTamamla(frm);

                var fis = kopru.Istekler.Single();
                Assert.Equal("FisYazdir", fis.Islem);
                Assert.Equal(new[] { "AYRAN 1 X 7.50" }, HuginIstekleri.Satirlar(fis));
                Assert.Equal(new[] { 0m, 7.50m, 0m }, new[] { fis.NakitOdeme, fis.KrediKartiOdeme, fis.VersiyeOdeme });
                Assert.Single(pencereler);
                Assert.StartsWith("btnYazarKasaOdemeTamamla_Click: ExecuteScalar", pencereler[0]);
                Assert.Equal("p_RestaurantAdisyonKasaHareketiKaydet", sorgu.CommandText);
                Assert.Equal(new object[] { 7.50m, "Pos", 3 }, new[] { "@Tutar", "@Tur", "@KodID" }.Select(p => sorgu.Parameters[p].Value));
            }
        }

        // "Tümünü Seç" takes what is left of each line at its unit price, as a tap does, so a check
        // of 2 x 7.50 and 0.5 kg x 60 reaches the register as those lines, not 2 x 15 and 0.5 x 30.
        [Fact]
        public void BolunmusOdeme_TumunuSecKalanMiktarlariBirimFiyatlariylaGonderir()
        {
            SqlCommand sorgu = Sorgu();
            using (var kopru = new HuginIstekleri())
            using (var restaurant = Restoran(sorgu))
            using (var frm = OdemeEkrani(restaurant, sorgu, new object[] { 1, "AYRAN", 2m, 7.50m, 20 }, new object[] { 2, "DONER", 0.5m, 60m, 10 }))
            {
                HizliSatisOrtak.Cagir(frm.odemelist, "btnTumunuSec_Click", null, EventArgs.Empty);

                KartlaTamamla(frm);

                Assert.Equal(new[] { "AYRAN 2 X 7.50", "DONER 0.5 X 60" }, HuginIstekleri.Satirlar(kopru.Istekler.Single()).OrderBy(x => x));
                Assert.Equal(45.00m, sorgu.Parameters["@Tutar"].Value);
            }
        }

        // A cancelled line gets no tile, and "Tümünü Seç" leaves it out too: of AYRAN 2 x 7.50 and
        // a cancelled DONER 1 x 30, only AYRAN and 15.00 are taken.
        [Fact]
        public void BolunmusOdeme_TumunuSecIptalKaleminiAlmaz()
        {
            SqlCommand sorgu = Sorgu();
            using (var restaurant = Restoran(sorgu))
            using (var frm = OdemeEkrani(restaurant, sorgu, new object[] { 1, "AYRAN", 2m, 7.50m, 20 }, new object[] { 2, "DONER", 1m, 30m, 10 }))
            {
                restaurant.dsAdisyonKalemler.Rows[1]["Iptal"] = true;
                restaurant.dsAdisyonKalemler.AcceptChanges();

                HizliSatisOrtak.Cagir(frm.odemelist, "btnTumunuSec_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "AYRAN" }, frm.SecilenKalemler.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["StokIsim"])));
                Assert.Equal("15.00", frm.txtParcaliTahsilToplam.Text);
            }
        }

        // Paying a check whose lines are all deleted hands the save an empty list of lines with
        // the check's columns, instead of throwing out of the payment.
        [Fact]
        public void Odeme_SilinmisKalemlerleBosListeAlir()
        {
            using (var restaurant = Restoran(Sorgu()))
            {
                restaurant.dsAdisyonKalemler.Columns.Add("Silindi", typeof(bool));
                restaurant.dsAdisyonKalemler.Rows.Add(true);
                DataTable kalemler = restaurant.KalemleriGetirOdemeAl();
                Assert.Equal(0, kalemler.Rows.Count);
                Assert.True(kalemler.Columns.Contains("Silindi"));
            }
        }

        // "Adisyon Yazdır" prints the check through the main screen's Yazdır with its design (p_DizaynGetir,
        // up to SQL Server here); a failed print, as with no design stored or no printer, goes to the error
        // window instead of out of the handler, which would close the program.
        [Fact]
        public void AdisyonYazdir_HatasiPencereyeGider()
        {
            SqlCommand sorgu = Sorgu();
            using (var restaurant = Restoran(sorgu))
            using (var frm = OdemeEkrani(restaurant, sorgu, new object[] { 1, "AYRAN", 2m, 7.50m, 20 }))
            {
                var pencereler = HizliSatisOrtak.Pencereler(() => HizliSatisOrtak.Cagir(frm, "btnAdisyonYazdir_Click", null, EventArgs.Empty));
                Assert.StartsWith("btnYazdir_Click: ", pencereler.Single());
                Assert.Equal("p_DizaynGetir", sorgu.CommandText);
            }
        }

        /// <summary>
        /// The table-transfer screen, as the restaurant screen opens it (its button images come
        /// from its own resources), fails at its first read through its error dialog; closing then
        /// saves the grid layout, which needs the server too.
        /// </summary>
        [Fact]
        public void MasaAktar_FailsAtFirstReadThroughItsErrorDialog()
        {
            SqlCommand sorgu = Sorgu();
            DataTable kalemler = new DataTable();
            kalemler.Columns.Add("ID");
            using (var restaurant = Restoran(sorgu))
            using (Form frm = new FrmRestaurantMasaAktar(1, "A-1", kalemler, sorgu, sorgu.Connection, Sirket(), new MineTra.Yetki(), false, new MineTra.Pos.RestaurantParametre(), restaurant))
            {
                Exception kapanis;
                Assert.Equal(new[] { "FrmRestaurantMasaAktar_Load" }, HataModulleri(frm, restaurant, out kapanis, true));
                Assert.IsType<InvalidOperationException>(kapanis);
                Assert.Contains("GridAyarKaydet", kapanis.StackTrace);
            }
        }

        [Theory]
        [InlineData("GetAdisyonSummary", "{\"Header_Info\":{\"UserName\":\"tsm\",\"Password\":\"yanlis\"},\"AdisyonNo\":\"0\"}", 3)]
        [InlineData("SetStatus", "{\"Header_Info\":{\"UserName\":\"tsm\",\"Password\":\"yanlis\"},\"AdisyonId\":5,\"Status\":2}", 3)]
        [InlineData("GetAdisyonSummary", "{\"Header_Info\":{\"UserName\":\"tsm\",\"Password\":\"gizli\"},\"AdisyonNo\":\"0\"}", 1)]
        [InlineData("SendAdisyonPayment", "{\"Header_Info\":{\"UserName\":\"tsm\",\"Password\":\"gizli\"},\"AdisyonId\":5}", 1)]
        public void RestaurantPayment_AnswersOnLoopback_CheckingCredentialsBeforeTheDatabase(string islem, string govde, int sonucKodu)
        {
            RestaurantPayment._Sirket = Sirket();
            RestaurantPayment.KullaniciAdi = "tsm";
            RestaurantPayment.KullaniciSifre = "gizli";
            var json = OdemeServisineGonder(new Uri("http://127.0.0.1:18765/"), islem, govde);
            Assert.Equal(sonucKodu, (int)json["ResultCode"]);
            Assert.Equal(CommonMethods.strGetDescription((ResultCodeType)sonucKodu), (string)json["ResultMessage"]);
        }

        /// <summary>
        /// Hosts RestaurantPayment at the address with WebServiceHost, as TSMServiceHost hosts the
        /// service (its default endpoint is WebHttp), posts the JSON body to the operation and
        /// returns the answer.
        /// </summary>
        static Newtonsoft.Json.Linq.JObject OdemeServisineGonder(Uri adres, string islem, string govde)
        {
            Type hostTipi = Type.GetType("System.ServiceModel.Web.WebServiceHost, System.ServiceModel.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35", true);
            object host = Activator.CreateInstance(hostTipi, typeof(RestaurantPayment), new[] { adres });
            hostTipi.GetMethod("Open", Type.EmptyTypes).Invoke(host, null);
            try
            {
                using (var istemci = new WebClient { Encoding = Encoding.UTF8 })
                {
                    istemci.Headers[HttpRequestHeader.ContentType] = "application/json";
                    return Newtonsoft.Json.Linq.JObject.Parse(istemci.UploadString(new Uri(adres, islem), govde));
                }
            }
            finally { ((IDisposable)host).Dispose(); }
        }

        /// <summary>
        /// The service hosted beside the restaurant screen (TSMServiceHost is handed the screen's
        /// command) answers a request on its own command: the screen's command keeps its text and
        /// parameters, as two requests at once keep each other's.
        /// </summary>
        [Fact]
        public void RestaurantPayment_RequestLeavesTheScreensCommandAsItWas()
        {
            SqlCommand sorgu = Sorgu();
            sorgu.CommandText = "p_RestaurantMasalariGetir";
            sorgu.Parameters.AddWithValue("@MasaID", 7);
            using (new TSMServiceHost(sorgu, sorgu.Connection, Sirket(), new MineTra.Yetki(), false, ""))
            {
                RestaurantPayment.KullaniciAdi = "tsm";
                RestaurantPayment.KullaniciSifre = "gizli";
                var json = OdemeServisineGonder(new Uri("http://127.0.0.1:18766/"), "GetAdisyonSummary", "{\"Header_Info\":{\"UserName\":\"tsm\",\"Password\":\"gizli\"},\"AdisyonNo\":\"12\"}");
                Assert.Equal((int)ResultCodeType.ERR_DB, (int)json["ResultCode"]);
            }
            Assert.Equal("p_RestaurantMasalariGetir", sorgu.CommandText);
            Assert.Equal(new object[] { 7 }, sorgu.Parameters.Cast<SqlParameter>().Select(p => p.Value).ToArray());
        }
    }

    /// <summary>
    /// The Hugin bridge's remoting service as ElsaZa's StartListen serves it ("HuginService" on tcp
    /// 5010), with no window: it notes each request and answers success. ElsaZa's own form can't run
    /// beside the screen in one process: Mono's X11 driver corrupts its state with two UI threads.
    /// The bridge's own printing is tested in ElsaZa.Tests.
    /// </summary>
    sealed class HuginIstekleri : IDisposable
    {
        public readonly List<BRIRODOR.Yazarkasa.RemoteHugin.kAction> Istekler = new List<BRIRODOR.Yazarkasa.RemoteHugin.kAction>();
        readonly TcpChannel kanal;
        readonly BRIRODOR.Yazarkasa.RemoteHugin.cTransfer transfer = new BRIRODOR.Yazarkasa.RemoteHugin.cTransfer();

        public HuginIstekleri()
        {
            // A remoting call made earlier in this process leaves the runtime's "tcp" client channel
            // under the name the service's channel takes (see CallerID_Remoting5005UzerindenAramaAlir).
            foreach (var k in ChannelServices.RegisteredChannels.Where(k => k.ChannelName == "tcp"))
                ChannelServices.UnregisterChannel(k);
            kanal = new TcpChannel(new System.Collections.Hashtable { ["port"] = 5010, ["rejectRemoteRequests"] = true }, null, null);
            ChannelServices.RegisterChannel(kanal, false);
            RemotingServices.Marshal(transfer, "HuginService");
            transfer.ev_SlaveCall += istek =>
            {
                lock (Istekler) Istekler.Add(istek);
                return new BRIRODOR.Yazarkasa.RemoteHugin.kResponse { s_Result = 0, hataMesaji = "" };
            };
        }

        /// <summary>The receipt's lines as "NAME quantity X price".</summary>
        public static IEnumerable<string> Satirlar(BRIRODOR.Yazarkasa.RemoteHugin.kAction istek)
        {
            return istek.urunListesi.Rows.Cast<DataRow>().Select(r => r["StokIsim"] + " " + r["Miktar"] + " X " + r["Tutar"]);
        }

        public void Dispose()
        {
            RemotingServices.Disconnect(transfer);
            ChannelServices.UnregisterChannel(kanal);
        }
    }
}
