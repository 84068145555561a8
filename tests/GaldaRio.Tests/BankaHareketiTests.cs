using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using BRIRODOR;
using DevExpress.XtraEditors;
using MineTra.Hata;
using Xunit;

namespace GaldaRio.Tests
{
    public class BankaHareketiTests
    {
        static FrmBankaHareketi Ac(SqlCommand s, string lisans = "TAM")
        {
            var frm = new FrmBankaHareketi(s, Ortak.Sirket(lisans), Ortak.Yetki());
            Ortak.Pencereler(() => WindowManager.Context.Show(frm));
            return frm;
        }

        // Job: a bank movement is saved through p_BankaHareketiKaydet with the account, the amount
        // and the G/C side entered; the command goes to the caller's connection, and with no
        // server there the failure is reported through YKHata and nothing else is written.
        [Fact]
        public void Kaydet_HareketiKendiProseduruyleSunucuyaGonderir()
        {
            using (Ortak.AnaSayfa())
            {
                var s = Ortak.Sorgu();
                var frm = Ac(s);
                Ortak.Alan<ButtonEdit>(frm, "txtHesapKodu").Tag = "5";
                Ortak.Alan<TextEdit>(frm, "txtTutar").Text = "150";
                Ortak.Alan<TextEdit>(frm, "txtAciklama").Text = "Kira";

                var pencereler = Ortak.Pencereler(() => Ortak.Tikla(frm, "btnKaydet_Click"));

                Assert.Equal("p_BankaHareketiKaydet", s.CommandText);
                Assert.Equal("5", s.Parameters["@HesapID"].Value);
                Assert.Equal(150m, s.Parameters["@Tutar"].Value);
                Assert.Equal('G', s.Parameters["@GC"].Value);
                Assert.Equal("Kira", s.Parameters["@Aciklama"].Value);
                Assert.Equal("Kaydet: ExecuteScalar requires an open and available Connection. The connection's current state is closed.", Assert.Single(pencereler));
                frm.Dispose();
            }
        }

        // The entry is checked before anything is sent: an account must be chosen and the amount
        // must be above zero; the refusal is a warning and no save command is built.
        [Theory]
        [InlineData("-1", "100", "Lütfen bir hesap seçiniz.")]
        [InlineData("5", "0", "Tutar sıfır olamaz.")]
        [InlineData("5", "-20", "Tutar sıfır olamaz.")]
        public void Kaydet_EksikYaDaYanlisGirisiReddeder(string hesap, string tutar, string uyari)
        {
            using (Ortak.AnaSayfa())
            {
                var s = Ortak.Sorgu();
                var frm = Ac(s);
                Ortak.Alan<ButtonEdit>(frm, "txtHesapKodu").Tag = hesap;
                Ortak.Alan<TextEdit>(frm, "txtTutar").Text = tutar;

                var pencereler = Ortak.Pencereler(() => Ortak.Tikla(frm, "btnKaydet_Click"));

                Assert.Equal(uyari, Assert.Single(pencereler));
                Assert.NotEqual("p_BankaHareketiKaydet", s.CommandText);
                frm.Dispose();
            }
        }

        // A new entry asked for over unsaved edits, answered Yes, keeps the edits when their save
        // is refused (here: no account chosen).
        [Fact]
        public void YeniKayit_KaydedilemeyenGirisEkrandaKalir()
        {
            using (Ortak.AnaSayfa())
            {
                var frm = Ac(Ortak.Sorgu());
                Ortak.Alan<ButtonEdit>(frm, "txtHesapKodu").Tag = "-1";
                Ortak.Alan<TextEdit>(frm, "txtTutar").Text = "100";
                Ortak.Alan<TextEdit>(frm, "txtAciklama").Text = "Kira";

                var pencereler = Ortak.Pencereler(() => Ortak.Tikla(frm, "btnEkle_Click"), DialogResult.Yes);

                Assert.Equal(new[] { "Değişiklik kaydedilsin mi?", "Lütfen bir hesap seçiniz." }, pencereler);
                Assert.Equal("Kira", Ortak.Alan<TextEdit>(frm, "txtAciklama").Text);
                frm.Dispose();
            }
        }

        // Under a DEMO licence every action first counts the undeleted movements, so nothing is
        // saved until the database has answered that the limit of 100 is not passed.
        [Fact]
        public void DemoLisansi_OnceHareketSayisiniSorar()
        {
            using (Ortak.AnaSayfa())
            {
                var s = Ortak.Sorgu();
                var frm = Ac(s, "DEMO");
                Ortak.Alan<ButtonEdit>(frm, "txtHesapKodu").Tag = "5";
                Ortak.Alan<TextEdit>(frm, "txtTutar").Text = "150";

                var pencereler = Ortak.Pencereler(() => Ortak.Tikla(frm, "btnKaydet_Click"));

                Assert.Contains("From BankaHareketleri BH(NOLOCK) Where BH.Silindi = 0", s.CommandText);
                Assert.StartsWith("Kaydet: ExecuteReader requires an open", Assert.Single(pencereler));
                frm.Dispose();
            }
        }
    }
}
