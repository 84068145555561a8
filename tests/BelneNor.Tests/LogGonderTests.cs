using System;
using System.ServiceModel;
using Xunit;

namespace BelneNor.Tests
{
    public class LogGonderTests
    {
        /// <summary>
        /// Set up as the main window sets it up: collecting the machine's values and calling the
        /// service fail on this machine (no service, no address page), so the call reports false
        /// and no licence row is written.
        /// </summary>
        [Fact]
        public void SistemBilgileriniGonder_ServisYoksaFalseDoner()
        {
            LogGonder LG = new LogGonder();
            LG._BaglantiCumlesi = Ortak.Baglanti;
            LG._SirketKodu = "01";
            LG._SirketIsmi = "DENEME";
            LG._LisansKodu = "DEMO";
            LG._programsurumu = "1.0";

            Assert.False(LG.SistemBilgileriniGonder(Ortak.Baglanti));
        }

        /// <summary>
        /// The client at the service address set for this machine, where the stand-in licence
        /// server runs: the system information is accepted, the licence query is refused with a
        /// fault and grants nothing.
        /// </summary>
        [Fact]
        public void UzaktanLisansKontrol_LisansSunucusuReddeder()
        {
            SystemInfoSender.Service1Client istemci = new SystemInfoSender.Service1Client();
            Assert.Equal("127.0.0.1", istemci.Endpoint.Address.Uri.Host);
            LicenceServer.LicenceServerHost sunucu = new LicenceServer.LicenceServerHost(istemci.Endpoint.Address.Uri.ToString());
            sunucu.Start();
            try
            {
                istemci.LogKaydet("/opt/galbelix", "1.0", DateTime.Now, Environment.MachineName, "127.0.0.1", "127.0.0.1", "Data Source=127.0.0.1", "01", "DENEME", "DEMO");
                FaultException ret = Assert.Throws<FaultException>(() => istemci.UzaktanLisansKontrol("DEMO", Environment.MachineName, "127.0.0.1"));

                Assert.Equal(new[] { Environment.MachineName }, sunucu.Loglar);
                Assert.Equal(LicenceServer.LicenceServerHost.RetNedeni, ret.Message);
            }
            finally
            {
                sunucu.Stop();
            }
        }
    }
}
