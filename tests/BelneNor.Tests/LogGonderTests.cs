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
        /// The licence query goes to the service address set for this machine, where no licence
        /// server answers: it fails as a communication error instead of granting anything.
        /// </summary>
        [Fact]
        public void UzaktanLisansKontrol_BuMakinedeCevapAlinamaz()
        {
            SystemInfoSender.Service1Client istemci = new SystemInfoSender.Service1Client();
            Assert.Equal("127.0.0.1", istemci.Endpoint.Address.Uri.Host);
            Assert.ThrowsAny<CommunicationException>(() => istemci.UzaktanLisansKontrol("DEMO", Environment.MachineName, "127.0.0.1"));
        }
    }
}
