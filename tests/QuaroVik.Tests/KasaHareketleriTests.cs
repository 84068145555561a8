using System;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;
using Xunit;

namespace QuaroVik.Tests
{
    public class KasaHareketleriTests
    {
        static FrmKasaHareketleri Ekran(Yetki yetki = null)
        {
            var sirket = new SirketBilgileri { LisansKodu = "DEMO", KullaniciAdi = "test", Parametreler = new IDGenelParametreler() };
            return new FrmKasaHareketleri(Ortak.Sorgu(), new SqlConnection(), sirket, yetki ?? new Yetki { Lisans = new LisansYetki() });
        }

        // Job: the cash movement screen opens as 007 and 032 open it (its resources load) and lists
        // the cash boxes through p_KasalarGetir up to SQL Server; the failure goes to YKHata.Kaydet.
        [Fact]
        public void Ekran_AcilirVeKasalariSunucudanOkur()
        {
            using (var frm = Ekran())
            {
                var pencereler = Ortak.Pencereler(() => frm.Show());
                Assert.Single(pencereler);
                Assert.StartsWith("FrmKasaHareketleri_Load: ", pencereler[0]);
                Assert.Equal("p_KasalarGetir", Ortak.Alan<SqlCommand>(frm, "Sorgu").CommandText);
            }
        }

        // Job: the user types an amount and then empties the box; it holds 0, which the screen's
        // own conversion of the amount reads without an error.
        [Fact]
        public void Tutar_SilinenKutuSifirTutar()
        {
            using (var frm = Ekran())
            {
                Ortak.Pencereler(() => frm.Show());
                var tutar = Ortak.Alan<MineTra.MyControls.MyAmountEdit>(frm, "txtTutar");
                tutar.Focus();
                tutar.MaskBox.Text = "12";
                tutar.MaskBox.Text = "";
                Assert.Equal(0m, tutar.EditValue);
                Assert.Equal(0m, System.Convert.ToDecimal(tutar.Text));
            }
        }

        // Job: the save runs in a transaction on the caller's connection; here it stops at SQL
        // Server's door (the connection is not open), before the DEMO count or any write.
        [Fact]
        public void Kaydet_IslemiPaylasilanBaglantidaAcar()
        {
            using (var frm = Ekran())
            {
                var hata = Assert.Throws<TargetInvocationException>(() => Ortak.Cagir(frm, "btnKaydet_Click", null, EventArgs.Empty));
                Assert.IsType<InvalidOperationException>(hata.InnerException);
                Assert.Equal("", Ortak.Alan<SqlCommand>(frm, "Sorgu").CommandText);
            }
        }

        // Delete: nothing loaded asks for a record; without the right it stops; with it, after a
        // yes, p_KasaHareketiSil goes to SQL Server for the loaded ID.
        [Theory]
        [InlineData("-1", true, "Lütfen bir kayıt seçiniz.", "")]
        [InlineData("7", false, "btnSil_Click: Yetki kısıtı, işlem yapamazsınız.", "")]
        [InlineData("7", true, "btnSil_Click: ", "p_KasaHareketiSil")]
        public void Sil_KayitVeYetkiKontrolu(string tag, bool yetkili, string ilkPencere, string sorgu)
        {
            using (var frm = Ekran(new Yetki { Lisans = new LisansYetki(), KasaHareketiSil = yetkili }))
            {
                frm.Tag = tag;
                var pencereler = Ortak.Pencereler(() => Ortak.Cagir(frm, "btnSil_Click", null, EventArgs.Empty), DialogResult.Yes);
                var son = pencereler[pencereler.Count - 1];
                Assert.StartsWith(ilkPencere, son);
                var k = Ortak.Alan<SqlCommand>(frm, "Sorgu");
                Assert.Equal(sorgu, k.CommandText);
                if (sorgu.Length > 0) Assert.Equal(7, k.Parameters["@ID"].Value);
            }
        }

        // An entry of another module is loaded and locked (its buttons off); F4 and F2
        // must not delete or save it past the disabled buttons.
        [Fact]
        public void KilitliKayit_KisayollarCalismaz()
        {
            using (var frm = Ekran(new Yetki { Lisans = new LisansYetki(), KasaHareketiSil = true, KasaHareketiKaydet = true }))
            {
                frm.Tag = "7";
                Ortak.Cagir(frm, "FormKilitle", false);
                var pencereler = Ortak.Pencereler(() =>
                {
                    Ortak.Cagir(frm, "FrmKasaHareketleri_KeyUp", null, new KeyEventArgs(Keys.F4));
                    Ortak.Cagir(frm, "FrmKasaHareketleri_KeyUp", null, new KeyEventArgs(Keys.F2));
                }, DialogResult.Yes);
                Assert.Empty(pencereler);
                Assert.Equal("", Ortak.Alan<SqlCommand>(frm, "Sorgu").CommandText);
            }
        }
    }
}
