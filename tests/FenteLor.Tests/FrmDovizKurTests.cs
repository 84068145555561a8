using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MineTra;
using Xunit;

namespace FenteLor.Tests
{
    public class FrmDovizKurTests
    {
        /// <summary>
        /// Opened as 007 and 027 open it: Load sets today's date, whose grid reload fails at the
        /// database and is logged; the fixed-rate parameter is then read outside any try, so that
        /// failure goes unlogged to the program's thread-exception handler.
        /// </summary>
        [Fact]
        public void Acilis_ParametreOkunamazsaHataProgramaGecer()
        {
            SqlCommand sorgu = Ortak.Sorgu();
            Exception yakalanan = null;
            ThreadExceptionEventHandler yakala = (s, e) => yakalanan = e.Exception;
            Application.ThreadException += yakala;
            try
            {
                using (var frm = new FrmDovizKur(sorgu, new Yetki()))
                {
                    List<string> hatalar = Ortak.Pencereler(() => frm.Show());
                    Assert.Single(hatalar);
                    Assert.StartsWith("Yenile: ", hatalar[0]);
                }
            }
            finally
            {
                Application.ThreadException -= yakala;
            }
            Assert.IsType<InvalidOperationException>(yakalanan);
            Assert.Contains("SabitKurKullan", sorgu.CommandText);
        }

        /// <summary>
        /// "Kur Bilgisini Al": the rate file of the chosen day is fetched from the rate-feed
        /// stand-in, else that of one and then two days before. The rows then go to p_DovizlerGetir;
        /// when no file came, only p_KurTamamla runs. Both stop at the database, whose error is
        /// logged, and the form does not report an update.
        /// </summary>
        [Theory]
        [InlineData("2024-03-05", "p_DovizlerGetir")]
        [InlineData("2024-03-03", "p_DovizlerGetir")]
        [InlineData("2024-03-02", "p_KurTamamla")]
        public void KurBilgisiniAl_GunGeriyeGiderekCekerVeVeritabaninaKadarGider(string kurGunu, string durduguYer)
        {
            SqlCommand sorgu = Ortak.Sorgu();
            var sunucu = new ExchangeRates.ExchangeRatesServer("http://127.0.0.1:48231/kurlar/");
            sunucu.Yukle(new[] { kurGunu + " USD 31.9 31.96 31.88 31.99", kurGunu + " EUR 34.6 34.7 34.5 34.8" });
            sunucu.Start();
            using (var frm = new FrmDovizKur(sorgu, new Yetki()))
            {
                // Setting the date reloads the grid (p_KurlarGetir), which fails and is logged.
                List<string> ilk = Ortak.Pencereler(() => Ortak.Alan<DateEdit>(frm, "dtTarih").DateTime = new DateTime(2024, 3, 5, 14, 35, 0));
                Assert.Single(ilk);
                Assert.StartsWith("Yenile: ", ilk[0]);

                List<string> hatalar = Ortak.Pencereler(() => Ortak.Tikla(frm, "btnGetir_Click"));
                sunucu.Stop();

                Assert.Equal(durduguYer, sorgu.CommandText);
                if (durduguYer == "p_DovizlerGetir") Assert.Equal("USD", sorgu.Parameters["@DovizKod"].Value);
                Assert.Single(hatalar);
                Assert.StartsWith("btnGetir_Click: ", hatalar[0]);
                Assert.False(frm.GuncellemeBilgisi);
            }
        }

        /// <summary>A day after now is refused before anything is fetched or written.</summary>
        [Fact]
        public void KurBilgisiniAl_IleriTarihReddedilir()
        {
            SqlCommand sorgu = Ortak.Sorgu();
            using (var frm = new FrmDovizKur(sorgu, new Yetki()))
            {
                Ortak.Pencereler(() => Ortak.Alan<DateEdit>(frm, "dtTarih").DateTime = DateTime.Now.AddDays(1));
                sorgu.CommandText = "";

                List<string> pencereler = Ortak.Pencereler(() => Ortak.Tikla(frm, "btnGetir_Click"));

                Assert.Equal(new[] { "İleri bir tarih seçemezsiniz." }, pencereler);
                Assert.Equal("", sorgu.CommandText);
            }
        }
    }
}
