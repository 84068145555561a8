using System;
using System.Data;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace MineTra.Tests
{
    public class KurIslemlerTests
    {
        /// <summary>
        /// The rate file for a past day is read from its dated path (month and day padded), today's
        /// from today.xml, both under the KurAdresi setting (here a listener on this machine).
        /// Every currency becomes a row; an empty rate becomes "0".
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void KurlariCek_DosyayiOkurVeSatirlaraCevirir(bool bugun)
        {
            DateTime tarih = bugun ? DateTime.Now : new DateTime(2024, 3, 5);
            string beklenenYol = bugun ? "/kurlar/today.xml" : "/kurlar/202403/05032024.xml";
            string istenenYol = null;

            using (HttpListener dinleyici = new HttpListener())
            {
                dinleyici.Prefixes.Add("http://127.0.0.1:48217/kurlar/");
                dinleyici.Start();
                Task sunucu = Task.Run(() =>
                {
                    HttpListenerContext c = dinleyici.GetContext();
                    istenenYol = c.Request.Url.AbsolutePath;
                    byte[] govde = Encoding.UTF8.GetBytes(KurDosyasi());
                    c.Response.ContentType = "text/xml";
                    c.Response.OutputStream.Write(govde, 0, govde.Length);
                    c.Response.Close();
                });

                DataTable kurlar = KurIslemler.KurlariCek(tarih);
                sunucu.Wait(5000);

                Assert.Equal(beklenenYol, istenenYol);
                Assert.Equal(19, kurlar.Rows.Count);
                Assert.Equal(new object[] { "ABD DOLARI", "USD", "31.9", "31.96", "31.88", "31.99" }, kurlar.Rows[0].ItemArray);
                Assert.Equal(new object[] { "KUR 18", "K18", "1.18", "1.28", "0", "0" }, kurlar.Rows[18].ItemArray);
            }
        }

        private static string KurDosyasi()
        {
            StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><Tarih_Date Tarih=\"05.03.2024\" Date=\"03/05/2024\" Bulten_No=\"2024/45\">");
            sb.Append("<Currency CrossOrder=\"0\" Kod=\"USD\" CurrencyCode=\"USD\"><Unit>1</Unit><Isim>ABD DOLARI</Isim><CurrencyName>US DOLLAR</CurrencyName><ForexBuying>31.9</ForexBuying><ForexSelling>31.96</ForexSelling><BanknoteBuying>31.88</BanknoteBuying><BanknoteSelling>31.99</BanknoteSelling></Currency>");
            for (int i = 1; i < 19; i++)
                sb.AppendFormat("<Currency CrossOrder=\"{0}\" Kod=\"K{0}\" CurrencyCode=\"K{0}\"><Unit>1</Unit><Isim>KUR {0}</Isim><CurrencyName>RATE {0}</CurrencyName><ForexBuying>1.{0}</ForexBuying><ForexSelling>1.{1}</ForexSelling><BanknoteBuying></BanknoteBuying><BanknoteSelling></BanknoteSelling></Currency>", i, i + 10);
            return sb.Append("</Tarih_Date>").ToString();
        }
    }
}
