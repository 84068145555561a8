using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Xml.Linq;
using hm.common.Ubltr.Invoice21;
using TorraVik.Persistence.EFaturaEDM;
using TorraVik.Persistence.Entities;
using TorraVik.Persistence.Properties;
using TorraVik.Persistence.Services;
using Xunit;

// The services share static state (FormValues, the settings, the error log file).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class InteraktifServiceTests
{
    static readonly XNamespace T = SoapStub.Ns;

    static InteraktifService Service(string url)
    {
        Settings.Default["EFaturaEDMAdres"] = url;
        return new InteraktifService();
    }

    static XElement Body(SoapStub stub, string action, string element) =>
        XDocument.Parse(stub.Requests[action]).Descendants(T + element).Single();

    static string Answer(string element, string inner) => "<" + element + " xmlns=\"" + SoapStub.Ns + "\">" + inner + "</" + element + ">";

    static string Row(string id, string status) =>
        "<INVOICE ID=\"" + id + "\" UUID=\"u-" + id + "\"><HEADER><SENDER>1111111111</SENDER><RECEIVER>2222222222</RECEIVER><CUSTOMER>Alıcı A.Ş.</CUSTOMER>" +
        "<ISSUE_DATE>2024-03-05</ISSUE_DATE><PAYABLE_AMOUNT>118</PAYABLE_AMOUNT><FROM>urn:mail:gb@satici.example</FROM><TO>urn:mail:pk@alici.example</TO>" +
        "<STATUS>" + status + "</STATUS></HEADER></INVOICE>";

    static GenelService Log => new GenelService();

    [Fact]
    public void OturumAc_keeps_the_session_and_Bakiye_sends_it_with_the_credit_query()
    {
        using (var stub = new SoapStub(new Dictionary<string, string>
        {
            ["LoginRequest"] = Answer("LoginResponse", "<SESSION_ID>S-7</SESSION_ID>"),
            ["CheckCounterRequest"] = Answer("CheckCounterResponse", "<COUNTER_LEFT>250</COUNTER_LEFT>"),
        }))
        {
            var service = Service(stub.Url);
            var login = service.OturumAc("kullanici", "sifre");
            Assert.True(login.IslemDurum, "" + login.ifHaveError);
            Assert.Equal("S-7", login.sessionID);
            var user = Body(stub, "LoginRequest", "LoginRequest");
            Assert.Equal("kullanici", (string)user.Element(T + "USER_NAME"));
            Assert.Equal("sifre", (string)user.Element(T + "PASSWORD"));

            var bakiye = service.Bakiye();
            Assert.True(bakiye.Item1.IslemDurum, "" + bakiye.Item1.ifHaveError);
            Assert.Equal("250", bakiye.Item2);
            var header = Body(stub, "CheckCounterRequest", "REQUEST_HEADER");
            Assert.Equal("S-7", (string)header.Element(T + "SESSION_ID"));
            Assert.Equal("kullanici", (string)header.Element(T + "CHANNEL_NAME"));
        }
    }

    [Theory]
    [InlineData("<SESSION_ID>0</SESSION_ID>")]
    [InlineData("")]
    public void OturumAc_without_a_usable_session_id_does_not_log_in(string answer)
    {
        using (var stub = new SoapStub(new Dictionary<string, string> { ["LoginRequest"] = Answer("LoginResponse", answer) }))
        {
            var login = Service(stub.Url).OturumAc("kullanici", "sifre");
            Assert.False(login.IslemDurum);
            Assert.Null(login.sessionID);
            Assert.Null(login.ifHaveError);
        }
    }

    [Fact]
    public void OturumKapat_with_nothing_listening_reports_and_logs_the_error()
    {
        var result = Service(SoapStub.FreeUrl()).OturumKapat();
        Assert.False(result.IslemDurum);
        Assert.IsAssignableFrom<CommunicationException>(result.ifHaveError);
        var last = Log.HataKayitlari().Rows.Cast<System.Data.DataRow>().Last();
        Assert.Equal("Oturum Kapatma", last["YapilanIslem"]);
        Assert.Equal("OturumKapat", last["Method"]);
    }

    [Fact]
    public void FaturaTaslakYukleme_uploads_the_draft_and_keeps_the_number_the_service_assigns()
    {
        var invoice = new InvoiceType
        {
            ID = new IDType { Value = "ABC2009123456789" },
            UUID = new UUIDType { Value = "5d1f3a6e-0c2b-4c38-9a55-0d2f1e7b6c11" },
            IssueTime = new IssueTimeType { Value = new DateTime(2024, 3, 5, 14, 30, 0) },
            AccountingSupplierParty = new SupplierPartyType { Party = new PartyType { PartyIdentification = new[] { new PartyIdentificationType { ID = new IDType { schemeID = "VKN", Value = "1111111111" } } } } },
            AccountingCustomerParty = new CustomerPartyType { Party = new PartyType { PartyIdentification = new[] { new PartyIdentificationType { ID = new IDType { schemeID = "VKN", Value = "2222222222" } } } } }
        };
        using (var stub = new SoapStub(new Dictionary<string, string>
        {
            ["LoadInvoiceRequest"] = Answer("LoadInvoiceResponse", "<INVOICE ID=\"GIB2024000000001\" UUID=\"5d1f3a6e-0c2b-4c38-9a55-0d2f1e7b6c11\"/>"),
        }))
        {
            var result = Service(stub.Url).FaturaTaslakYukleme(invoice.Serialize(), "pk@alici.example", "gb@satici.example");
            Assert.True(result.IslemDurum, "" + result.ifHaveError);
            Assert.Equal("GIB2024000000001", result.FaturaNo);
            Assert.Equal("5d1f3a6e-0c2b-4c38-9a55-0d2f1e7b6c11", result.ETTN);

            var request = Body(stub, "LoadInvoiceRequest", "LoadInvoiceRequest");
            Assert.Equal("true", (string)request.Element(T + "GENERATEINVOICEIDONLOAD"));
            Assert.Equal("urn:mail:gb@satici.example", (string)request.Element(T + "SENDER").Attribute("alias"));
            Assert.Equal("2222222222", (string)request.Element(T + "RECEIVER").Attribute("vkn"));
            var header = request.Element(T + "INVOICE").Element(T + "HEADER");
            Assert.Equal("1111111111", (string)header.Element(T + "SENDER"));
            Assert.Equal("urn:mail:pk@alici.example", (string)header.Element(T + "TO"));
            // The draft travels as base64 UTF-8, its times without fraction and offset.
            var content = Encoding.UTF8.GetString(Convert.FromBase64String((string)request.Element(T + "INVOICE").Element(T + "CONTENT")));
            Assert.Contains("<cbc:IssueTime>14:30:00</cbc:IssueTime>", content);
        }
    }

    [Fact]
    public void FaturaGonderEski_with_nothing_listening_marks_the_send_failed()
    {
        var invoice = new InvoiceType
        {
            UUID = new UUIDType { Value = "u-1" },
            AccountingSupplierParty = new SupplierPartyType { Party = new PartyType { PartyIdentification = new[] { new PartyIdentificationType { ID = new IDType { schemeID = "VKN", Value = "1111111111" } } } } },
            AccountingCustomerParty = new CustomerPartyType { Party = new PartyType { PartyIdentification = new[] { new PartyIdentificationType { ID = new IDType { schemeID = "TCKN", Value = "12345678901" } } } } }
        };
        FormValues.sendInvoiceEnter = null;
        var result = Service(SoapStub.FreeUrl()).FaturaGonderEski(invoice.Serialize(), invoiceid: "ABC2024000000001");
        Assert.Empty(result);
        Assert.Equal("Fatura Gönderilemedi", FormValues.sendInvoiceEnter);
        Assert.IsAssignableFrom<CommunicationException>(FormValues.ifHaveError);
    }

    [Fact]
    public void FaturaGonder_returns_the_response_code_the_SMS_approval_needs()
    {
        using (var stub = new SoapStub(new Dictionary<string, string>
        {
            ["SendInvoiceRequest"] = Answer("SendInvoiceResponse", "<INVOICE ID=\"GIB2024000000001\" UUID=\"u-1\"><HEADER><RESPONSE_CODE>KABUL</RESPONSE_CODE></HEADER></INVOICE>"),
        }))
        {
            var result = Service(stub.Url).FaturaGonder("GIB2024000000001", "u-1", "1111111111", "gb@satici.example", "2222222222", "pk@alici.example");
            Assert.True(result.IslemDurum, "" + result.ifHaveError);
            Assert.Equal("KABUL", result.ResponseCode);
            var request = Body(stub, "SendInvoiceRequest", "SendInvoiceRequest");
            Assert.Equal("u-1", (string)request.Element(T + "INVOICE").Attribute("UUID"));
            Assert.Equal("urn:mail:pk@alici.example", (string)request.Element(T + "INVOICE").Element(T + "HEADER").Element(T + "TO"));
        }
    }

    [Theory]
    [InlineData("<CLIENT_TXN_ID>t-1</CLIENT_TXN_ID>", true)]
    [InlineData("<CLIENT_TXN_ID></CLIENT_TXN_ID>", false)]
    [InlineData("", true)]   // only an empty id counts as failure, a missing one does not
    public void FaturaSMSOnaylama_sends_the_code_and_judges_by_the_returned_transaction_id(string txn, bool ok)
    {
        using (var stub = new SoapStub(new Dictionary<string, string>
        {
            ["SendInvoiceResponseWithServerSignRequest"] = Answer("SendInvoiceResponseWithServerSignResponse", "<REQUEST_RETURN>" + txn + "</REQUEST_RETURN>"),
        }))
        {
            var result = Service(stub.Url).FaturaSMSOnaylama("u-1", "KABUL", "123456");
            Assert.Equal(ok, result.IslemDurum);
            Assert.Null(result.ifHaveError);
            var request = Body(stub, "SendInvoiceResponseWithServerSignRequest", "SendInvoiceResponseWithServerSignRequest");
            Assert.Equal("KABUL", (string)request.Element(T + "STATUS"));
            Assert.Equal("123456", (string)request.Element(T + "DESCRIPTION"));
            Assert.Equal("u-1", (string)request.Element(T + "INVOICE").Attribute("UUID"));
        }
    }

    [Fact]
    public void A_SOAP_fault_is_reported_with_its_reason()
    {
        using (var stub = new SoapStub(new Dictionary<string, string>
        {
            ["CheckCounterRequest"] = "<s:Fault><faultcode>s:Client</faultcode><faultstring>Oturum geçersiz</faultstring></s:Fault>",
        }))
        {
            var result = Service(stub.Url).Bakiye();
            Assert.False(result.Item1.IslemDurum);
            Assert.Equal("", result.Item2);
            Assert.IsType<FaultException>(result.Item1.ifHaveError);
            Assert.EndsWith("| Hata Nedeni : Oturum geçersiz", result.Item1.ifHaveErrorDetail);
        }
    }

    [Theory]
    [InlineData("OUT", false, new[] { "E-Posta Gönderildi", "Gönderin (Taslak)", null }, "urn:mail:pk@alici.example")]
    [InlineData("IN", true, new[] { "E-Posta Gönderildi", "Gönderin (Taslak)", "İptal Edildi", null }, "urn:mail:gb@satici.example")]
    public void FaturaListesi_lists_the_direction_and_explains_each_status(string direction, bool iptal, string[] aciklama, string mailbox)
    {
        using (var stub = new SoapStub(new Dictionary<string, string>
        {
            ["GetInvoiceRequest"] = Answer("GetInvoiceResponse", Row("A1", "SEND - SUCCEED") + Row("A2", "LOAD - SUCCEED") + Row("A3", "CANCELLED - SUCCEED") + Row("A4", "WAIT - APPLICATION_RESPONSE")),
        }))
        {
            var result = Service(stub.Url).FaturaListesi(direction, new DateTime(2024, 3, 1), new DateTime(2024, 3, 10), iptal, false);
            Assert.True(result.Item1.IslemDurum, "" + result.Item1.ifHaveError);
            // Without Iptal the cancelled row is left out.
            Assert.Equal(aciklama, result.Item2.Select(r => r.Aciklama1).ToArray());
            Assert.All(result.Item2, r => Assert.Equal(mailbox, r.GibPostaKutusu));
            Assert.Equal(new DateTime(2024, 3, 5), result.Item2[0].FaturaTarihi);
            Assert.Equal("2222222222", result.Item2[0].CariVergiNumarasi);

            var key = Body(stub, "GetInvoiceRequest", "INVOICE_SEARCH_KEY");
            Assert.Equal(direction, (string)key.Element(T + "DIRECTION"));
            Assert.Equal("2024-03-01", (string)key.Element(T + "START_DATE"));
            Assert.Equal("2024-03-11", (string)key.Element(T + "END_DATE"));   // the whole end day
            Assert.Equal(iptal ? "CANCELLED - SUCCEED" : null, (string)key.Element(T + "CONNECTORSTATUSDESCRIPTION"));
        }
    }

    [Fact]
    public void FaturaXmlIndir_decodes_the_found_invoice_and_fails_when_none_is_found()
    {
        var xml = "<Invoice>ÇĞİÖŞÜ</Invoice>";
        using (var stub = new SoapStub(new Dictionary<string, string>
        {
            ["GetInvoiceRequest"] = Answer("GetInvoiceResponse", "<INVOICE ID=\"GIB2024000000001\"><CONTENT>" + Convert.ToBase64String(Encoding.UTF8.GetBytes(xml)) + "</CONTENT></INVOICE>"),
        }))
        {
            var found = Service(stub.Url).FaturaXmlIndir("GIB2024000000001");
            Assert.True(found.Item1.IslemDurum, "" + found.Item1.ifHaveError);
            Assert.Equal(xml, found.Item2);
            Assert.Equal("GIB2024000000001", (string)Body(stub, "GetInvoiceRequest", "INVOICE_SEARCH_KEY").Element(T + "ID"));
        }
        using (var stub = new SoapStub(new Dictionary<string, string> { ["GetInvoiceRequest"] = Answer("GetInvoiceResponse", "") }))
        {
            var none = Service(stub.Url).FaturaXmlIndir("YOK2024000000001");
            Assert.False(none.Item1.IslemDurum);
            Assert.Equal("", none.Item2);
        }
    }
}
