using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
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
        /// "Kur Bilgisini Al": the rate file of the chosen day is fetched, else that of one and then
        /// two days before. The rows then go to p_DovizlerGetir; when no file came, only
        /// p_KurTamamla runs. Both stop at the database, whose error is logged, and the form does
        /// not report an update.
        /// </summary>
        [Theory]
        [InlineData(0, new[] { "202403/05032024.xml" }, "p_DovizlerGetir")]
        [InlineData(1, new[] { "202403/05032024.xml", "202403/04032024.xml" }, "p_DovizlerGetir")]
        [InlineData(3, new[] { "202403/05032024.xml", "202403/04032024.xml", "202403/03032024.xml" }, "p_KurTamamla")]
        public void KurBilgisiniAl_GunGeriyeGiderekCekerVeVeritabaninaKadarGider(int eksikGun, string[] beklenenYollar, string durduguYer)
        {
            SqlCommand sorgu = Ortak.Sorgu();
            var istenen = new List<string>();
            using (var frm = new FrmDovizKur(sorgu, new Yetki()))
            using (var dinleyici = new HttpListener())
            {
                // Setting the date reloads the grid (p_KurlarGetir), which fails and is logged.
                List<string> ilk = Ortak.Pencereler(() => Ortak.Alan<DateEdit>(frm, "dtTarih").DateTime = new DateTime(2024, 3, 5, 14, 35, 0));
                Assert.Single(ilk);
                Assert.StartsWith("Yenile: ", ilk[0]);

                dinleyici.Prefixes.Add("http://127.0.0.1:48231/kurlar/");
                dinleyici.Start();
                Task sunucu = Task.Run(() =>
                {
                    for (int i = 0; i < beklenenYollar.Length; i++)
                    {
                        HttpListenerContext c = dinleyici.GetContext();
                        istenen.Add(c.Request.Url.AbsolutePath.Substring("/kurlar/".Length));
                        if (i < eksikGun) c.Response.StatusCode = 404;
                        else
                        {
                            byte[] govde = Encoding.UTF8.GetBytes(KurDosyasi());
                            c.Response.ContentType = "text/xml";
                            c.Response.OutputStream.Write(govde, 0, govde.Length);
                        }
                        c.Response.Close();
                    }
                });

                List<string> hatalar = Ortak.Pencereler(() => Ortak.Tikla(frm, "btnGetir_Click"));
                sunucu.Wait(5000);

                Assert.Equal(beklenenYollar, istenen);
                Assert.Equal(durduguYer, sorgu.CommandText);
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

        static string KurDosyasi()
        {
            StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><Tarih_Date Tarih=\"05.03.2024\" Date=\"03/05/2024\" Bulten_No=\"2024/45\">");
            for (int i = 0; i < 19; i++)
                sb.AppendFormat("<Currency CrossOrder=\"{0}\" Kod=\"K{0}\" CurrencyCode=\"K{0}\"><Unit>1</Unit><Isim>KUR {0}</Isim><ForexBuying>1.{0}</ForexBuying><ForexSelling>1.{1}</ForexSelling><BanknoteBuying>1.{0}</BanknoteBuying><BanknoteSelling>1.{1}</BanknoteSelling></Currency>", i, i + 10);
            return sb.Append("</Tarih_Date>").ToString();
        }
    }
}
