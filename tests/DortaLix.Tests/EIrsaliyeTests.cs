using DortaLix;
using DortaLix.Entities;
using Xunit;

[Collection("FormValues")]
public class EIrsaliyeTests
{
    static string Nowhere() => "https://127.0.0.1:" + SoapStub.FreePort() + "/EIrsaliyeEDM.svc";

    [Fact]
    public void Session_with_nothing_listening_gives_the_error_text_and_no_session()
    {
        var edm = new EIrsaliyeEDMConnectorLibrary(Nowhere()) { EDMLogin = "kullanici", EDMPassw = "sifre" };
        var answer = edm.EDMGetSession();
        Assert.False(string.IsNullOrEmpty(answer));
        Assert.Equal(1, edm.EDMCloseSession());
    }

    [Fact]
    public void Despatch_built_from_IrsaliyeBilgisi_goes_to_the_send_and_fails_there_when_nothing_listens()
    {
        IrsaliyeBilgisi.IrsaliyeTipi = "TEMELIRSALIYE"; IrsaliyeBilgisi.IrsaliyeTuru = "SEVK"; IrsaliyeBilgisi.Yil = "2024";
        IrsaliyeBilgisi.Tarih = "2024-03-05"; IrsaliyeBilgisi.Saat = "10:00:00"; IrsaliyeBilgisi.SiparisNo = ""; IrsaliyeBilgisi.SiparisTarihi = "";
        IrsaliyeBilgisi.SevkTarihi = "2024-03-06"; IrsaliyeBilgisi.SevkSaati = "09:00:00"; IrsaliyeBilgisi.GenelToplam = "100"; IrsaliyeBilgisi.XSLT = "<x/>";
        IrsaliyeBilgisi.TasiyiciVKNTCN = "1231231231"; IrsaliyeBilgisi.GondericiVergiTipi = "VKN"; IrsaliyeBilgisi.GondericiTcNo_Vkn = "1111111111";
        IrsaliyeBilgisi.AliciVergiTipi = "VKN"; IrsaliyeBilgisi.AliciTcNo_Vkn = "2222222222"; IrsaliyeBilgisi.ZarfTcNo_Vkn = "2222222222";
        IrsaliyeBilgisi.ZarfPostaKutusu = "defaultpk@alici.example"; IrsaliyeBilgisi.GondericiPostaKutusu = "defaultgb@satici.example";
        IrsaliyeBilgisi.Sira.Clear(); IrsaliyeBilgisi.Sira.Add("1"); IrsaliyeBilgisi.Miktar.Clear(); IrsaliyeBilgisi.Miktar.Add("5");
        IrsaliyeBilgisi.OlcuBirimi.Clear(); IrsaliyeBilgisi.OlcuBirimi.Add("C62"); IrsaliyeBilgisi.StokIsim.Clear(); IrsaliyeBilgisi.StokIsim.Add("Vida");
        IrsaliyeBilgisi.StokKodu.Clear(); IrsaliyeBilgisi.StokKodu.Add("V1"); IrsaliyeBilgisi.Tutari.Clear(); IrsaliyeBilgisi.Tutari.Add(100);
        IrsaliyeBilgisi.Fiyat.Clear(); IrsaliyeBilgisi.Fiyat.Add(20); IrsaliyeBilgisi.StokAciklama.Clear(); IrsaliyeBilgisi.StokAciklama.Add("");
        FormValues.sendInvoiceEnter = null;

        var despatch = Assert.Single(new EIrsaliyeEDMConnectorLibrary(Nowhere()).CreateDespatchAdviceTypeTestObject("IRS", 1, 0));

        Assert.Equal("IRS2024000000001", despatch.ID.Value);
        Assert.Equal(5m, despatch.DespatchLine[0].DeliveredQuantity.Value);
        Assert.Equal("İrsaliye Gönderilemedi", FormValues.sendInvoiceEnter);
        // The first service call of the send (CheckUser) is where it stops.
        Assert.Contains("CheckUser", FormValues.ifHaveError.StackTrace);
    }
}
