using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Xml.Linq;
using DortaLix;
using DortaLix.Entities;
using hm.common.Ubltr.Invoice21;
using Xunit;

[Collection("FormValues")] // the part keeps its results in static state
public class TesterSelsaVikTests
{
    static readonly XNamespace T = SoapStub.Ns;

    static string LoginAnswer(string session) => "<LoginResponse xmlns=\"" + SoapStub.Ns + "\"><SESSION_ID>" + session + "</SESSION_ID></LoginResponse>";

    static string Invoice(string id, string supplier, string customer) => new InvoiceType
    {
        ID = new IDType { Value = id },
        UUID = new UUIDType { Value = "5d1f3a6e-0c2b-4c38-9a55-0d2f1e7b6c11" },
        IssueTime = new IssueTimeType { Value = new DateTime(2024, 3, 5, 14, 30, 0) },
        AccountingSupplierParty = new SupplierPartyType { Party = new PartyType { PartyIdentification = new[] { new PartyIdentificationType { ID = new IDType { schemeID = "VKN", Value = supplier } } } } },
        AccountingCustomerParty = new CustomerPartyType { Party = new PartyType { PartyIdentification = new[] { new PartyIdentificationType { ID = new IDType { schemeID = "MERSISNO", Value = "0" } }, new PartyIdentificationType { ID = new IDType { schemeID = "VKN", Value = customer } } } } }
    }.Serialize();

    [Fact]
    public void Login_then_invoice_send_carries_the_session_and_the_invoice()
    {
        using (var stub = new SoapStub(new Dictionary<string, string>
        {
            ["LoginRequest"] = LoginAnswer("S-42"),
            ["CheckUserRequest"] = "<CheckUserResponse xmlns=\"" + SoapStub.Ns + "\"><USER><IDENTIFIER>2222222222</IDENTIFIER></USER></CheckUserResponse>",
            ["SendInvoiceRequest"] = "<SendInvoiceResponse xmlns=\"" + SoapStub.Ns + "\"><REQUEST_RETURN><INTL_TXN_ID>77</INTL_TXN_ID></REQUEST_RETURN></SendInvoiceResponse>",
        }))
        {
            var tester = new TesterSelsaVik("kullanici", "sifre", stub.Url);
            var login = Assert.Single(tester.Current_Login());
            Assert.True(login.loginEnter, "" + login.ifHaveError);
            Assert.Equal("S-42", login.sessionID);

            var sent = Assert.Single(tester.Current_SendInvoiceMultiTest(Invoice("ABC2024000000001", "1111111111", "2222222222"), 1, false, null, "urn:mail:defaultpk@alici.example", "defaultgb@satici.example"));
            Assert.Equal("SendInvoice", sent.ActionName);
            Assert.Equal("Fatura Gönderildi", FormValues.sendInvoiceEnter);
            Assert.Equal("ABC2024000000001", FormValues.GibBelgeNo);

            var request = XDocument.Parse(stub.Requests["SendInvoiceRequest"]).Descendants(T + "SendInvoiceRequest").Single();
            Assert.Equal("S-42", (string)request.Element(T + "REQUEST_HEADER").Element(T + "SESSION_ID"));
            Assert.Equal("2222222222", (string)request.Element(T + "RECEIVER").Attribute("vkn"));
            var invoice = request.Element(T + "INVOICE");
            Assert.Equal("1111111111", (string)invoice.Element(T + "HEADER").Element(T + "SENDER"));
            Assert.Equal("urn:mail:defaultgb@satici.example", (string)invoice.Element(T + "HEADER").Element(T + "FROM"));
            // The UBL travels as base64, its times stripped of the time zone part.
            var ubl = InvoiceType.DeserializeF(Encoding.UTF8.GetString(Convert.FromBase64String((string)invoice.Element(T + "CONTENT"))));
            Assert.Equal("ABC2024000000001", ubl.ID.Value);
            Assert.Contains("<cbc:IssueTime>14:30:00</cbc:IssueTime>", Encoding.UTF8.GetString(Convert.FromBase64String((string)invoice.Element(T + "CONTENT"))));
            Assert.Contains("<IDENTIFIER>2222222222</IDENTIFIER>", stub.Requests["CheckUserRequest"]);
        }
    }

    [Fact]
    public void Login_with_nothing_listening_is_recorded_as_an_error()
    {
        var tester = new TesterSelsaVik("kullanici", "sifre", "http://127.0.0.1:" + SoapStub.FreePort() + "/EFaturaEDM21ea/EFaturaEDM.svc");
        var login = Assert.Single(tester.Current_Login());
        Assert.False(login.loginEnter);
        Assert.IsAssignableFrom<CommunicationException>(login.ifHaveError);
        var last = XDocument.Load("Hata Kayıtları.xml").Root.Elements("Hata").Last();
        Assert.Equal("Current_Login", (string)last.Element("Aciklama"));
    }

    [Fact]
    public void Invoice_list_filters_by_receiver_and_day_and_explains_each_status()
    {
        string Row(string id, string status) => "<INVOICE ID=\"" + id + "\" UUID=\"u-" + id + "\"><HEADER><SENDER>1111111111</SENDER><RECEIVER>2222222222</RECEIVER>" +
            "<PAYABLE_AMOUNT>118</PAYABLE_AMOUNT><STATUS>" + status + "</STATUS><CDATE>2024-03-05T10:00:00</CDATE></HEADER></INVOICE>";
        using (var stub = new SoapStub(new Dictionary<string, string>
        {
            ["GetInvoiceRequest"] = "<GetInvoiceResponse xmlns=\"" + SoapStub.Ns + "\">" + Row("EDM1", "SEND - SUCCEED") + Row("EDM2", "YENI - DURUM") + "</GetInvoiceResponse>",
        }))
        {
            var tester = new TesterSelsaVik("kullanici", "sifre", stub.Url);
            var result = Assert.Single(tester.Current_GetInvoice(direction: "IN", VknNo: "1111111111", FaturaBaslangicTarihi: "2024-03-01", FaturaBitisTarihi: "2024-03-10", FaturaDurumuFiltre: "IN"));
            Assert.Equal("GetInvoice", result.ActionName);

            var key = XDocument.Parse(stub.Requests["GetInvoiceRequest"]).Descendants(T + "INVOICE_SEARCH_KEY").Single();
            Assert.Equal("1111111111", (string)key.Element(T + "RECEIVER"));
            Assert.Null(key.Element(T + "SENDER"));
            Assert.Null(key.Element(T + "CR_START_DATE"));
            Assert.Equal("2024-03-01", (string)key.Element(T + "START_DATE"));
            Assert.Equal("2024-03-11", (string)key.Element(T + "END_DATE"));

            // The explanation is the 33rd value of the row, so it lands in the FaturaDurumu column.
            Assert.Equal(new[] { "E-Posta Gönderildi", "" }, tester.FaturaListesi.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["FaturaDurumu"]));
            Assert.Equal("118", tester.FaturaListesi.Rows[0]["Tutar"]);
        }
    }

    // Two lines with the same withholding code and rate; the second VAT group is exempt.
    static void TwoLineInvoice()
    {
        foreach (var f in typeof(FaturaBilgisi).GetFields(BindingFlags.Public | BindingFlags.Static))
        {
            var list = f.GetValue(null) as IList;
            if (list == null) continue;
            list.Clear();
            object zero = f.FieldType == typeof(List<string>) ? "0" : f.FieldType == typeof(List<decimal>) ? 0m : f.FieldType == typeof(List<int>) ? (object)0 : null;
            for (int i = 0; zero != null && i < 2; i++) list.Add(zero);
        }
        FaturaBilgisi.Not.Clear();
        FaturaBilgisi.IrsaliyeNo.Clear();
        FaturaBilgisi.StokOtvKodu[0] = FaturaBilgisi.StokOtvKodu[1] = "";
        FaturaBilgisi.FaturaTuru = "TEMEL"; FaturaBilgisi.FaturaTipi = "TEVKIFAT"; FaturaBilgisi.FaturaParaBirimi = "TRY";
        FaturaBilgisi.FaturaTarihi = "2024-03-05"; FaturaBilgisi.FaturaSaati = "14:30:00"; FaturaBilgisi.ETTN = Guid.NewGuid().ToString();
        FaturaBilgisi.GondericiVergiTipi = "VKN"; FaturaBilgisi.AliciVergiTipi = "VKN"; FaturaBilgisi.ZarfVergiTipi = "VKN"; FaturaBilgisi.XSLT = "<x/>";
        FaturaBilgisi.StokSirano[0] = "1"; FaturaBilgisi.StokSirano[1] = "2";
        FaturaBilgisi.FaturaKdvOrani[0] = 20; FaturaBilgisi.KdvOraninaGoreTutar[0] = 100; FaturaBilgisi.FaturaKdvTutari[0] = 20;
        FaturaBilgisi.FaturaIstisnaKodu[1] = "351"; FaturaBilgisi.FaturaIstisnaAciklama[1] = "KDV İstisna";
        FaturaBilgisi.StokTevkifatKodu[0] = FaturaBilgisi.StokTevkifatKodu[1] = "602";
        FaturaBilgisi.StokTevkifatOrani[0] = FaturaBilgisi.StokTevkifatOrani[1] = 90;
        FaturaBilgisi.StokTevkifatsizKdvTutari[0] = 20; FaturaBilgisi.StokTevkifatTutari[0] = 18;
        FaturaBilgisi.StokTevkifatsizKdvTutari[1] = 10; FaturaBilgisi.StokTevkifatTutari[1] = 9;
    }

    [Fact]
    public void Invoice_built_from_FaturaBilgisi_is_saved_with_withholding_grouped_by_code_and_rate()
    {
        TwoLineInvoice();
        var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        var tester = new TesterSelsaVik("kullanici", "sifre", "http://127.0.0.1:" + SoapStub.FreePort() + "/EFaturaEDM.svc");

        Assert.Single(tester.CreateInvoiceTypeTestObject("TST2024000000001", "TST", 1, 1, "XmlKaydet", dir));
        var inv = InvoiceType.Deserialize(File.ReadAllText(Path.Combine(dir, "TST2024000000001.xml")));
        Directory.Delete(dir, true);

        var withholding = Assert.Single(Assert.Single(inv.WithholdingTaxTotal).TaxSubtotal);
        Assert.Equal(30m, withholding.TaxableAmount.Value);
        Assert.Equal(27m, withholding.TaxAmount.Value);
        Assert.Equal("602", withholding.TaxCategory.TaxScheme.TaxTypeCode.Value);
        var vat = Assert.Single(inv.TaxTotal).TaxSubtotal;
        Assert.Null(vat[0].TaxCategory.TaxExemptionReasonCode);
        Assert.Equal("351", vat[1].TaxCategory.TaxExemptionReasonCode.Value);
        Assert.Equal(2, inv.InvoiceLine.Length);
        Assert.Equal("TEMELFATURA", inv.ProfileID.Value);
    }
}
