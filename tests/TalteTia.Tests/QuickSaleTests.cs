using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using MineTra;
using MineTra.Genel;
using Xunit;

namespace TalteTia.Tests
{
    // The tests open Windows Forms windows and close them from a timer, so they run one at a time.
    [Collection("TalteTia.Pencereler")]
    public class QuickSaleTests
    {
        static FrmBarcodeSales HizliSatis() => new FrmBarcodeSales(HizliSatisOrtak.Sorgu(), new SqlConnection(), HizliSatisOrtak.Sirket(), new Yetki { Lisans = new LisansYetki() });

        /// <summary>One line of the sale, as KalemEkle builds it, focused in the sales tiles.</summary>
        static void Kalem(FrmBarcodeSales frm, decimal miktar, decimal fiyat, string kdvDahil, string isim = "Su")
        {
            DataRow dr = frm.dtKalemler.NewRow();
            dr["StokID"] = 1; dr["StokKod"] = "S1"; dr["StokIsim"] = isim; dr["Birim"] = "AD";
            dr["Kdv"] = 20; dr["KdvDahil"] = kdvDahil; dr["Fiyat"] = fiyat; dr["Oran"] = 1; dr["Miktar"] = miktar;
            frm.dtKalemler.Rows.Add(dr);
            frm.KalemHesapla(dr);
            var tiles = HizliSatisOrtak.Alan<DevExpress.XtraGrid.Views.Tile.TileView>(frm, "tlSatislar");
            tiles.FocusedRowHandle = 0;
            tiles.SelectRow(0);
        }

        // Job: the quick sale opens as 007 opens it (new FrmBarcodeSales(...).Show()) and reads its
        // settings (module HizliSatis) up to SQL Server; the failure goes to YKHata.Kaydet.
        [Fact]
        public void HizliSatis_AcilirVeAyarlariSunucudanOkur()
        {
            var frm = HizliSatis();
            var pencereler = HizliSatisOrtak.Pencereler(() => frm.Show());
            Assert.Single(pencereler);
            Assert.StartsWith("FrmBarcodeSales_Load: ", pencereler[0]);
            SqlCommand sorgu = HizliSatisOrtak.Alan<SqlCommand>(frm, "Sorgu");
            Assert.StartsWith("select ParametreAdi,Deger from Parametreler", sorgu.CommandText);
            Assert.Equal("HizliSatis", sorgu.Parameters["@Modul"].Value);
            frm.Dispose();
        }

        // The + and - keys change the focused line by one and the balance follows; - on a line of
        // 1 is refused (a line can't go to 0 this way) and the line stays as it was.
        [Theory]
        [InlineData(Keys.Add, 1, 2, "24.00")]
        [InlineData(Keys.Subtract, 2, 1, "12.00")]
        [InlineData(Keys.Subtract, 1, 1, "12.00")]
        public void ArtiEksi_SeciliKaleminMiktariniDegistirir(Keys tus, int once, int sonra, string bakiye)
        {
            var frm = HizliSatis();
            HizliSatisOrtak.Pencereler(() => frm.Show());
            Kalem(frm, once, 12m, "Dahil");
            var pencereler = HizliSatisOrtak.Pencereler(() => HizliSatisOrtak.Cagir(frm, "FrmBarcodeSales_KeyDown", null, new KeyEventArgs(tus)));
            Assert.Equal(sonra, Convert.ToDecimal(frm.dtKalemler.Rows[0]["Miktar"]));
            Assert.Equal(bakiye, frm.lblBakiye.Text);
            if (once == sonra) Assert.Equal(new[] { "Miktar 0 dan küçük olamaz!!" }, pencereler);
            frm.Dispose();
        }

        // VAT-inclusive prices keep the price as the line total, VAT-exclusive ones add the VAT on
        // top; a 100 % discount (ikram) makes the line free.
        [Theory]
        [InlineData("Dahil", 0, "120.00")]
        [InlineData("Hariç", 0, "144.00")]
        [InlineData("Dahil", 100, "0.00")]
        public void Bakiye_KdvVeIskontoyaGoreHesaplanir(string kdvDahil, int iskonto, string bakiye)
        {
            var frm = HizliSatis();
            HizliSatisOrtak.Pencereler(() => frm.Show());
            Kalem(frm, 10, 12m, kdvDahil);
            frm.dtKalemler.Rows[0]["Iskonto1"] = iskonto;
            frm.KalemHesapla(frm.dtKalemler.Rows[0]);
            Assert.Equal(bakiye, frm.lblBakiye.Text);
            frm.Dispose();
        }

        // Job: the settings screen opens from the quick sale's menu (BtnAyarlar) and reads the
        // default customer up to SQL Server; the failure goes to YKHata.Kaydet.
        [Fact]
        public void Ayarlar_HizliSatistanAcilirVeVarsayilanCariyiOkur()
        {
            var frm = HizliSatis();
            HizliSatisOrtak.Pencereler(() => frm.Show());
            var ayarlar = new TalteTia.Ayarlar.FrmHizliSatisAyarlar(HizliSatisOrtak.Alan<SqlCommand>(frm, "Sorgu"), new SqlConnection(), frm._Sirket, frm.yetki);
            var pencereler = HizliSatisOrtak.Pencereler(() => ayarlar.Show());
            Assert.Single(pencereler);
            Assert.StartsWith("FrmHizliSatisAyarlar_Load: ", pencereler[0]);
            Assert.Equal("VarsayilanCari", HizliSatisOrtak.Alan<SqlCommand>(ayarlar, "Sorgu").Parameters["@ParametreAdi"].Value);
            ayarlar.Dispose();
            frm.Dispose();
        }

        // Job: the caller-ID call list (last 50 calls) is read from SQL Server on this machine;
        // with no server listening the adapter's connection attempt fails there.
        [Fact]
        public void AramaListesi_SonAramalariSunucudanOkur()
        {
            var frm = HizliSatis();
            HizliSatisOrtak.Pencereler(() => frm.Show());
            var hata = Assert.Throws<System.Reflection.TargetInvocationException>(() => HizliSatisOrtak.Cagir(frm, "btnAramaListesi_ItemClick", null, null));
            Assert.IsType<SqlException>(hata.InnerException);
            Assert.Equal("Select TOP(50) * from CallerIDAramalar order by ID desc", HizliSatisOrtak.Alan<SqlCommand>(frm, "Sorgu").CommandText);
            frm.Dispose();
        }

        // Job: the payment screen opens from the quick sale (owner) and reads the default till and
        // POS account up to SQL Server; the failure goes to YKHata.Kaydet.
        [Fact]
        public void OdemeAl_HizliSatistanAcilirVeKasayiSunucudanOkur()
        {
            var frm = HizliSatis();
            HizliSatisOrtak.Pencereler(() => frm.Show());
            var odeme = new FrmOdemeAl(HizliSatisOrtak.Alan<SqlCommand>(frm, "Sorgu"), new SqlConnection(), frm._Sirket, frm.yetki) { Owner = frm };
            var pencereler = HizliSatisOrtak.Pencereler(() => odeme.Show());
            Assert.Single(pencereler);
            Assert.StartsWith("FrmOdemeAl_Load: ", pencereler[0]);
            Assert.StartsWith("select KasaID,KasaKod,KasaIsim from Kasalar", HizliSatisOrtak.Alan<SqlCommand>(odeme, "Sorgu").CommandText);
            odeme.Dispose();
            frm.Dispose();
        }

        // Job: on the payment screen each tap on a line's tile takes one more unit of it for this
        // payment, or what remains of it (a 0.5 kg line); each line has one row of what is taken,
        // which is what the register gets: 2 x 7.50 + 0.5 x 60 gives AYRAN 2, DONER 0.5 and 45.
        [Fact]
        public void OdemeListesi_DokunuslarKalemBasinaAlinanMiktariTutar()
        {
            var frm = HizliSatis();
            HizliSatisOrtak.Pencereler(() => frm.Show());
            Kalem(frm, 2, 7.5m, "Dahil", "AYRAN");
            Kalem(frm, 0.5m, 60m, "Dahil", "DONER");
            var odeme = new FrmOdemeAl(HizliSatisOrtak.Alan<SqlCommand>(frm, "Sorgu"), new SqlConnection(), frm._Sirket, frm.yetki) { Owner = frm };
            HizliSatisOrtak.Pencereler(() => odeme.Show());
            // As FrmOdemeAl_Load builds the list once the till is read (SQL Server here).
            var liste = new TalteTia.Controller.BarcodeOdemeList(HizliSatisOrtak.Alan<SqlCommand>(frm, "Sorgu"), new SqlConnection(), frm._Sirket, frm.yetki, odeme);
            liste.KalemYukle(frm.dtKalemler);
            var kutular = HizliSatisOrtak.Alan<TileContainer>(liste, "tileContainer1");
            foreach (int id in new[] { 1, 1, 2 })
                HizliSatisOrtak.Cagir(liste, "tileContainer1_Click", kutular, new TileClickEventArgs(kutular.Items.First(t => (int)t.Tag == id)));
            Assert.Equal(new[] { "AYRAN 2 7.5", "DONER 0.5 60" }, odeme.SecilenKalemler.Rows.Cast<DataRow>().Select(r => string.Format(CultureInfo.InvariantCulture, "{0} {1:0.##} {2:0.##}", r["StokIsim"], r["Miktar"], r["Tutar"])));
            Assert.Equal("45.00", odeme.txtTahsilEdilen.Text);
            Assert.Equal(new[] { 0m, 0m }, frm.dtKalemler.Rows.Cast<DataRow>().Select(r => (decimal)r["KalanMiktar"]));
            odeme.Dispose();
            frm.Dispose();
        }

        // With a register, a second card payment through an account button adds to the first
        // card row the register gets (10 then 5 give one card payment of 15), as the quick card
        // path does; it used to replace it.
        [Fact]
        public void KartHesabi_IkinciKartOdemesiIlkiniKorur()
        {
            var frm = HizliSatis();
            HizliSatisOrtak.Pencereler(() => frm.Show());
            frm.posParametre.IngenicoYazarkasaKullan = true;
            var odeme = new FrmOdemeAl(HizliSatisOrtak.Alan<SqlCommand>(frm, "Sorgu"), new SqlConnection(), frm._Sirket, frm.yetki) { Owner = frm };
            HizliSatisOrtak.Pencereler(() => odeme.Show());
            HizliSatisOrtak.Alan<HizliSatis_DefaultPos>(odeme, "defaultPos").KodID = "3";
            odeme.txtGenelToplam.Text = odeme.txtKalan.Text = "45";
            foreach (string tutar in new[] { "10", "5" })
            {
                odeme.txtTahsilEdilen.Text = tutar;
                HizliSatisOrtak.Cagir(odeme, "btn_Click", new Button { Tag = 3, Text = "POS" }, EventArgs.Empty);
            }
            Assert.Equal(new[] { "Pos 15" }, odeme.IngenicoOdemeHareketi.Rows.Cast<DataRow>().Select(r => string.Format(CultureInfo.InvariantCulture, "{0} {1:0.##}", r["Tur"], r["Tutar"])));
            odeme.Dispose();
            frm.Dispose();
        }

        // A customer whose sales stop over the risk limit (KrediAsimindaDurdur) has the balance read
        // (dbo.CariBakiye, up to SQL Server here) before a credit payment is taken; the failure goes
        // to YKHata.Kaydet and no credit payment is taken.
        [Fact]
        public void Veresiye_RiskAsimindaDurdurBakiyeyiOkur()
        {
            var frm = HizliSatis();
            HizliSatisOrtak.Pencereler(() => frm.Show());
            frm.txtCariSecimi.Tag = 7;
            frm.txtCariSecimi.Text = "ALİ";
            frm.CariRiskAsimindaDurdur = true;
            var odeme = new FrmOdemeAl(HizliSatisOrtak.Alan<SqlCommand>(frm, "Sorgu"), new SqlConnection(), frm._Sirket, frm.yetki) { Owner = frm };
            HizliSatisOrtak.Pencereler(() => odeme.Show());
            odeme.txtTahsilEdilen.Text = "45";
            var pencereler = HizliSatisOrtak.Pencereler(() => odeme.btnVeresiye_Click(null, EventArgs.Empty));
            Assert.StartsWith("btnVeresiye_Click: ", Assert.Single(pencereler));
            Assert.Equal("Select dbo.CariBakiye(@CariID)", HizliSatisOrtak.Alan<SqlCommand>(odeme, "Sorgu").CommandText);
            Assert.Equal(0, frm.dtKasaHareketleri.Rows.Count);
            odeme.Dispose();
            frm.Dispose();
        }

        // The invoice details window left at its default "Vergi No Kullan" reports a tax number,
        // not a national id, so the register gets it as the tax number.
        [Fact]
        public void FaturaBilgisi_VarsayilanSecimVergiNumarasidir()
        {
            using (var bilgi = new TalteTia.Controller.FrmIngenicoFaturaBilgi("Ingenico"))
            {
                HizliSatisOrtak.Cagir(bilgi, "btnTamam_Click", null, EventArgs.Empty);
                Assert.False(bilgi.secim);
            }
        }
    }

    /// <summary>Helpers of the quick-sale tests.</summary>
    static class HizliSatisOrtak
    {
        /// <summary>SQL Server on this machine at a port where none listens; the connection stays closed.</summary>
        public static SqlCommand Sorgu() => new SqlCommand("", new SqlConnection("Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1"));

        public static SirketBilgileri Sirket() => new SirketBilgileri { LisansKodu = "DEMO", KullaniciAdi = "test", BaglantiCumlesi = "Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1", Parametreler = new IDGenelParametreler() };

        const BindingFlags Gizli = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// Runs the action while a timer closes every error window of YKHata.Kaydet ("modul: hata"),
        /// message box and FrmTamam (their text) it opens; returns them in order.
        /// </summary>
        public static List<string> Pencereler(Action islem)
        {
            var goruldu = new List<string>();
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    {
                        if (f is MineTra.Hata.Hata h) goruldu.Add(h.txtModul.Text + ": " + h.txtHata.Text);
                        else if (f.GetType().Name == "MessageBoxForm") goruldu.Add((string)f.GetType().GetField("msgbox_text", Gizli).GetValue(f));
                        else if (f is FrmTamam) goruldu.Add(string.Join(" ", f.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).OfType<Label>().Select(l => l.Text)));
                        else continue;
                        f.Close();
                    }
                };
                t.Start();
                islem();
                Application.DoEvents();
            }
            return goruldu;
        }

        public static T Alan<T>(object nesne, string ad) => (T)nesne.GetType().GetField(ad, Gizli).GetValue(nesne);

        public static object Cagir(object nesne, string ad, params object[] arg) => nesne.GetType().GetMethod(ad, Gizli).Invoke(nesne, arg);
    }
}
