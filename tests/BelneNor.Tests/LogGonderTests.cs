using System;
using Xunit;

namespace BelneNor.Tests
{
    public class LogGonderTests
    {
        /// <summary>
        /// Set up as the main window sets it up, with the licence stand-in at the service and
        /// public-IP addresses of BelneNor's settings: the system information, with this machine's
        /// IPv4 and public addresses, reaches the service, whose licence answer is a refusal, so the
        /// call reports false and no licence row is written.
        /// </summary>
        [Fact]
        public void SistemBilgileriniGonder_LisansSunucusunaUlasirReddedilir()
        {
            LogGonder LG = new LogGonder();
            LG._BaglantiCumlesi = Ortak.Baglanti;
            LG._SirketKodu = "01";
            LG._SirketIsmi = "DENEME";
            LG._LisansKodu = "DEMO";
            LG._programsurumu = "1.0";
            var sunucu = new LicenceServer.LicenceServerHost("http://127.0.0.1:8733/Service1.svc", "http://127.0.0.1:8735/");
            sunucu.Start();
            try
            {
                Assert.False(LG.SistemBilgileriniGonder(Ortak.Baglanti));
                Assert.Equal(new[] { Environment.MachineName }, sunucu.Loglar);
            }
            finally
            {
                sunucu.Stop();
            }
        }

        /// <summary>
        /// The connectivity check asks the page of BelneNor's NetKontrolAdresi setting
        /// (127.0.0.1:8734): with nothing answering there it reports offline.
        /// </summary>
        [Fact]
        public void NetKontrol_SayfaCevapvermezseCevrimdisiDer()
        {
            Assert.False(new LogGonder()._netKontrol);
        }

        /// <summary>
        /// With the page answering (the licence stand-in's public-IP page at the same address),
        /// every check in a row reports online, not only the first two.
        /// </summary>
        [Fact]
        public void NetKontrol_SayfaCevapverdikceHerSorgudaCevrimiciDer()
        {
            var sunucu = new LicenceServer.LicenceServerHost("http://127.0.0.1:8733/Service1.svc", "http://127.0.0.1:8734/");
            sunucu.Start();
            try
            {
                for (int i = 0; i < 3; i++)
                    Assert.True(new LogGonder()._netKontrol, "check " + (i + 1));
            }
            finally
            {
                sunucu.Stop();
            }
        }
    }
}
