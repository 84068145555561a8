/*
 * Drives EIrsaliyeEDMConnectorLibrary against the server that EdmSunucu.Baslat starts, addressed
 * by its Adres plus the despatch service path. One test covers the session calls and a refused
 * login. The other fills the static IrsaliyeBilgisi fields for a one-line despatch, sends it, and
 * reads it back through Test_GetDespatch. Each test stops its server in finally.
 */
using System;
using DortaLix;
using DortaLix.Entities;
using Xunit;

/// <summary>
/// Shares the FormValues collection with TesterSelsaVikTests, so xUnit never runs these beside the
/// tests that use the same static fields.
/// </summary>
[Collection("FormValues")]
public class EIrsaliyeTests
{
    static EIrsaliyeEDMConnectorLibrary Client(EdmService.EdmServer edm, string password) =>
        new EIrsaliyeEDMConnectorLibrary(edm.Adres + "EFaturaEDM21ea/EIrsaliyeEDM.svc") { EDMLogin = "kullanici", EDMPassw = password };

    // An http address goes without transport security: the session opens and closes; a wrong password
    // gives the fault text in place of a session.
    [Fact]
    public void Session_over_http_opens_and_closes_and_a_wrong_password_gives_the_fault_text()
    {
        var edm = EdmSunucu.Baslat();
        try
        {
            var client = Client(edm, "sifre");
            // A good login returns a GUID-shaped session string, and closing the session returns
            // 0. A refused login returns the fault text from the same method, so only the content
            // tells the two apart.
            Assert.True(Guid.TryParse(client.EDMGetSession(), out _));
            Assert.Equal(0, client.EDMCloseSession());
            Assert.Equal("Kullanıcı adı veya şifre hatalı", Client(edm, "yanlis").EDMGetSession());
        }
        finally { edm.Stop(); }
    }

    [Fact]
    public void Despatch_built_from_IrsaliyeBilgisi_is_sent_and_listed()
    {
        IrsaliyeBilgisi.IrsaliyeTipi = "TEMELIRSALIYE"; IrsaliyeBilgisi.IrsaliyeTuru = "SEVK"; IrsaliyeBilgisi.Yil = "2024";
        IrsaliyeBilgisi.Tarih = "2024-03-05"; IrsaliyeBilgisi.Saat = "10:00:00"; IrsaliyeBilgisi.SiparisNo = ""; IrsaliyeBilgisi.SiparisTarihi = "";
        IrsaliyeBilgisi.SevkTarihi = "2024-03-06"; IrsaliyeBilgisi.SevkSaati = "09:00:00"; IrsaliyeBilgisi.GenelToplam = "100"; IrsaliyeBilgisi.XSLT = "<x/>";
        IrsaliyeBilgisi.TasiyiciVKNTCN = "1231231231"; IrsaliyeBilgisi.GondericiVergiTipi = "VKN"; IrsaliyeBilgisi.GondericiTcNo_Vkn = "1111111111";
        IrsaliyeBilgisi.AliciVergiTipi = "VKN"; IrsaliyeBilgisi.AliciTcNo_Vkn = "2222222222"; IrsaliyeBilgisi.ZarfTcNo_Vkn = "2222222222";
        IrsaliyeBilgisi.ZarfPostaKutusu = "defaultpk@alici.example"; IrsaliyeBilgisi.GondericiPostaKutusu = "defaultgb@satici.example";
        // The per-line lists are parallel: index 0 of Sira, Miktar, OlcuBirimi, StokIsim,
        // StokKodu, Tutari, Fiyat and StokAciklama together make up the single line. Each list is
        // cleared before its one entry is added.
        IrsaliyeBilgisi.Sira.Clear(); IrsaliyeBilgisi.Sira.Add("1"); IrsaliyeBilgisi.Miktar.Clear(); IrsaliyeBilgisi.Miktar.Add("5");
        IrsaliyeBilgisi.OlcuBirimi.Clear(); IrsaliyeBilgisi.OlcuBirimi.Add("C62"); IrsaliyeBilgisi.StokIsim.Clear(); IrsaliyeBilgisi.StokIsim.Add("Vida");
        IrsaliyeBilgisi.StokKodu.Clear(); IrsaliyeBilgisi.StokKodu.Add("V1"); IrsaliyeBilgisi.Tutari.Clear(); IrsaliyeBilgisi.Tutari.Add(100);
        IrsaliyeBilgisi.Fiyat.Clear(); IrsaliyeBilgisi.Fiyat.Add(20); IrsaliyeBilgisi.StokAciklama.Clear(); IrsaliyeBilgisi.StokAciklama.Add("");
        // Cleared so that the later assert proves this send set the message.
        FormValues.sendInvoiceEnter = null;

        var edm = EdmSunucu.Baslat();
        try
        {
            var client = Client(edm, "sifre");
            client.EDMGetSession();
            var despatch = Assert.Single(client.CreateDespatchAdviceTypeTestObject("IRS", 1, 1));

            // The number joins the prefix IRS, Yil 2024 and a nine-digit sequence that starts at
            // 1.
            Assert.Equal("IRS2024000000001", despatch.ID.Value);
            Assert.Equal(5m, despatch.DespatchLine[0].DeliveredQuantity.Value);
            Assert.Equal("İrsaliye Gönderildi", FormValues.sendInvoiceEnter);
            Assert.Equal("IRS2024000000001", FormValues.GibBelgeNo);
            var kept = Assert.Single(client.Test_GetDespatch());
            Assert.Equal("2222222222", kept.HEADER.RECEIVER);
            // The envelope address is urn:mail: followed by ZarfPostaKutusu, and RECEIVER is the
            // buyer's number.
            Assert.Equal("urn:mail:defaultpk@alici.example", kept.HEADER.TO);
        }
        finally { edm.Stop(); }
    }
}
