using System;
using System.Data;
using ExchangeRates;
using Xunit;

namespace MineTra.Tests
{
    public class KurIslemlerTests
    {
        /// <summary>
        /// The rate file for a past day is read from its dated path, today's from today.xml, both
        /// under the KurAdresi setting, where the rate-feed stand-in serves each day's rates. Every
        /// currency of the feed becomes a row; a currency with no rate that day reads "0".
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void KurlariCek_GununDosyasiniOkurVeSatirlaraCevirir(bool bugun)
        {
            DateTime tarih = bugun ? DateTime.Now : new DateTime(2024, 3, 5);
            string gun = tarih.ToString("yyyy-MM-dd");
            ExchangeRatesServer sunucu = new ExchangeRatesServer("http://127.0.0.1:48217/kurlar/");
            sunucu.Yukle(new[] { gun + " USD 31.9 31.96 31.88 31.99", gun + " EUR 34.6 34.7", "2024-03-04 USD 1 2 3 4" });
            sunucu.Start();
            try
            {
                DataTable kurlar = KurIslemler.KurlariCek(tarih);

                Assert.Equal(19, kurlar.Rows.Count);
                Assert.Equal(new object[] { "ABD DOLARI", "USD", "31.9", "31.96", "31.88", "31.99" }, kurlar.Rows[0].ItemArray);
                Assert.Equal(new object[] { "EURO", "EUR", "34.6", "34.7", "0", "0" }, kurlar.Rows[3].ItemArray);
            }
            finally
            {
                sunucu.Stop();
            }
        }
    }
}
