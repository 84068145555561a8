/*
 * Drives InteraktifService end to end against a local EDM server that EdmSunucu.Baslat starts and
 * each test stops in finally. The calls log in, upload drafts that the server numbers, send them,
 * list, download, answer an SMS approval, read the credit balance and log out. Results come back
 * as FormParameters, or as tuples whose first item holds IslemDurum and the error;
 * FaturaGonderEski instead reports through the static FormValues. Service points the shared
 * settings at an address before each service is built, LoggedIn asserts a session, and Upload and
 * Send pass a draft's number and ETTN on to the send call.
 */
using System;
using System.Linq;
using System.ServiceModel;
using hm.common.Ubltr.Invoice21;
using TorraVik.Persistence.Entities;
using TorraVik.Persistence.Properties;
using TorraVik.Persistence.Services;
using Xunit;

// The services share static state (FormValues, the settings, the error log file).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class InteraktifServiceTests
{
    /// <summary>
    /// The numbers the server assigns carry the current year, not the invoice's issue date, so the
    /// expected numbers are built from it.
    /// </summary>
    static readonly string Yil = DateTime.Now.Year.ToString();

    static InteraktifService Service(string url)
    {
        // Settings.Default is one shared object, so this address holds for every service until the
        // next call writes another.
        Settings.Default["EFaturaEDMAdres"] = url;
        return new InteraktifService();
    }

    static InteraktifService LoggedIn(EdmService.EdmServer edm, string user = "kullanici")
    {
        var service = Service(edm.Adres + "EFaturaEDM/EFaturaEDM.svc");
        var login = service.OturumAc(user, "sifre");
        // The error goes into the assertion message so that a failed login shows its cause.
        Assert.True(login.IslemDurum, "" + login.ifHaveError);
        return service;
    }

    /// <summary>A draft as XmlOlustur makes it: the placeholder number, the sender's and buyer's numbers first.</summary>
    static string Draft(string uuid, DateTime issued, decimal amount) => new InvoiceType
    {
        ID = new IDType { Value = "ABC2009123456789" },
        UUID = new UUIDType { Value = uuid },
        IssueDate = new IssueDateType { Value = issued },
        IssueTime = new IssueTimeType { Value = new DateTime(2024, 3, 5, 14, 30, 0) },
        AccountingSupplierParty = new SupplierPartyType { Party = new PartyType { PartyIdentification = new[] { new PartyIdentificationType { ID = new IDType { schemeID = "VKN", Value = "1111111111" } } } } },
        AccountingCustomerParty = new CustomerPartyType { Party = new PartyType { PartyIdentification = new[] { new PartyIdentificationType { ID = new IDType { schemeID = "VKN", Value = "2222222222" } } }, PartyName = new PartyNameType { Name = new NameType1 { Value = "Alıcı Ticaret A.Ş." } } } },
        LegalMonetaryTotal = new MonetaryTotalType { PayableAmount = new PayableAmountType { currencyID = "TRY", Value = amount } }
    }.Serialize();

    static FormParameters Upload(InteraktifService service, string uuid, DateTime issued, decimal amount)
    {
        // The first mailbox belongs to the receiver and the second to the sender; the list tests
        // show each again as GibPostaKutusu with a urn:mail: prefix.
        var draft = service.FaturaTaslakYukleme(Draft(uuid, issued, amount), "pk@alici.example", "gb@satici.example");
        Assert.True(draft.IslemDurum, "" + draft.ifHaveError);
        return draft;
    }

    static void Send(InteraktifService service, FormParameters draft)
    {
        // Sends under the number and ETTN the upload returned, with the same tax numbers that
        // Draft puts in the parties.
        var sent = service.FaturaGonder(draft.FaturaNo, draft.ETTN, "1111111111", "gb@satici.example", "2222222222", "pk@alici.example");
        Assert.True(sent.IslemDurum, "" + sent.ifHaveError);
    }

    // Job: log in, upload two drafts (the service numbers them), send them, list them, download one's XML,
    // read the credits each send used, log out.
    [Fact]
    public void Two_drafts_are_uploaded_sent_listed_and_downloaded_and_use_credits()
    {
        var edm = EdmSunucu.Baslat();
        try
        {
            var service = LoggedIn(edm);
            // The balance starts at 100 credits and reads 98 after the two sends further down, one
            // credit per send.
            Assert.Equal("100", service.Bakiye().Item2);
            string u1 = Guid.NewGuid().ToString(), u2 = Guid.NewGuid().ToString();
            var first = Upload(service, u1, new DateTime(2024, 3, 5), 118m);
            var second = Upload(service, u2, new DateTime(2024, 3, 6), 236.5m);
            // The placeholder ID in each draft is replaced: the numbers run 1 then 2 in upload
            // order, and each ETTN is the UUID from its draft.
            Assert.Equal(new[] { "ABC" + Yil + "000000001", u1, "ABC" + Yil + "000000002", u2 }, new[] { first.FaturaNo, first.ETTN, second.FaturaNo, second.ETTN });
            Send(service, first);
            Send(service, second);

            // Both issue dates fall inside the range, so both sent invoices are listed with the
            // buyer's name and the sent status text.
            var list = service.FaturaListesi("OUT", new DateTime(2024, 3, 1), new DateTime(2024, 3, 10), false, false);
            Assert.True(list.Item1.IslemDurum, "" + list.Item1.ifHaveError);
            Assert.Equal(new[] { first.FaturaNo + " Alıcı Ticaret A.Ş. E-Posta Gönderildi", second.FaturaNo + " Alıcı Ticaret A.Ş. E-Posta Gönderildi" },
                list.Item2.Select(r => r.GibFaturaNo + " " + r.CariIsim + " " + r.Aciklama1));

            var xml = service.FaturaXmlIndir(first.FaturaNo);
            Assert.True(xml.Item1.IslemDurum, "" + xml.Item1.ifHaveError);
            Assert.Equal(first.FaturaNo, InvoiceType.DeserializeF(xml.Item2).ID.Value);
            Assert.Contains("<cbc:IssueTime>14:30:00</cbc:IssueTime>", xml.Item2);   // no fraction or offset
            // A number the server never issued fails and comes back with an empty XML string.
            var none = service.FaturaXmlIndir("YOK" + Yil + "000000001");
            Assert.False(none.Item1.IslemDurum);
            Assert.Equal("", none.Item2);

            Assert.Equal("98", service.Bakiye().Item2);
            Assert.True(service.OturumKapat().IslemDurum);
            // After logout no session is left, so the balance call fails.
            Assert.False(service.Bakiye().Item1.IslemDurum);
        }
        finally { edm.Stop(); }
    }

    // Job as 014's window does it: log in and list the outgoing invoices from a WinForms UI thread, 200 times.
    // Under Mono such a call could wait its whole minute for an answer that had come.
    [Fact]
    public void Login_and_lists_from_a_window_answer_at_once()
    {
        var edm = EdmSunucu.Baslat();
        try
        {
            var service = LoggedIn(edm);
            var sent = Upload(service, Guid.NewGuid().ToString(), new DateTime(2024, 3, 5), 118m);
            Send(service, sent);
            // The block runs through UiIsParcacigi.Calistir with a 55-second limit. It logs in on
            // its own service instance and lists 200 times, and each call must return the single
            // sent invoice.
            UiIsParcacigi.Calistir(TimeSpan.FromSeconds(55), () =>
            {
                var inWindow = LoggedIn(edm);
                for (int i = 0; i < 200; i++)
                {
                    var list = inWindow.FaturaListesi("OUT", new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), false, false);
                    Assert.True(list.Item1.IslemDurum, "call " + i + ": " + list.Item1.ifHaveError);
                    Assert.Equal(sent.FaturaNo, Assert.Single(list.Item2).GibFaturaNo);
                }
            });
        }
        finally { edm.Stop(); }
    }

    [Fact]
    public void A_wrong_password_and_calls_without_a_session_are_refused_with_the_reason()
    {
        var edm = EdmSunucu.Baslat();
        try
        {
            var service = Service(edm.Adres + "EFaturaEDM/EFaturaEDM.svc");
            // The refusal arrives as a FaultException, no session ID is kept, and the reason
            // follows the Hata Nedeni marker in ifHaveErrorDetail.
            var login = service.OturumAc("kullanici", "yanlis");
            Assert.False(login.IslemDurum);
            Assert.Null(login.sessionID);
            Assert.IsType<FaultException>(login.ifHaveError);
            Assert.EndsWith("| Hata Nedeni : Kullanıcı adı veya şifre hatalı", login.ifHaveErrorDetail);

            // Without a session the balance is an empty string, and the detail names the missing
            // session.
            var bakiye = service.Bakiye();
            Assert.False(bakiye.Item1.IslemDurum);
            Assert.Equal("", bakiye.Item2);
            Assert.EndsWith("| Hata Nedeni : Aktif Session bulunamadi", bakiye.Item1.ifHaveErrorDetail);
        }
        finally { edm.Stop(); }
    }

    [Fact]
    public void OturumKapat_with_nothing_listening_reports_and_logs_the_error()
    {
        // Nothing listens on port 1, so the call fails with a CommunicationException subtype.
        var result = Service("http://127.0.0.1:1/EFaturaEDM/EFaturaEDM.svc").OturumKapat();
        Assert.False(result.IslemDurum);
        Assert.IsAssignableFrom<CommunicationException>(result.ifHaveError);
        // The failure is also appended to the shared error log under the operation title and the
        // method name.
        var last = new GenelService().HataKayitlari().Rows.Cast<System.Data.DataRow>().Last();
        Assert.Equal("Oturum Kapatma", last["YapilanIslem"]);
        Assert.Equal("OturumKapat", last["Method"]);
    }

    [Fact]
    public void FaturaGonderEski_uploads_the_invoice_under_the_number_the_service_assigns()
    {
        var edm = EdmSunucu.Baslat();
        try
        {
            // FormValues is static and outlives earlier tests, so its error is cleared first; a
            // null afterwards means this call raised none.
            FormValues.ifHaveError = null;
            LoggedIn(edm).FaturaGonderEski(Draft("u-eski", new DateTime(2024, 3, 5), 10m), invoiceid: "XYZ2024000000009", pk: "pk@alici.example", gb: "gb@satici.example");
            Assert.Null(FormValues.ifHaveError);
            // The prefix of the given invoiceid is kept, but the sequence is the server's own: 1,
            // not the 9 that was passed in.
            Assert.Equal("XYZ" + Yil + "000000001", FormValues.GibBelgeNo);
            Assert.Equal("u-eski", FormValues.ETTN);
        }
        finally { edm.Stop(); }
    }

    [Fact]
    public void FaturaSMSOnaylama_answers_a_sent_invoice_and_refuses_an_unknown_one()
    {
        var edm = EdmSunucu.Baslat();
        try
        {
            var service = LoggedIn(edm);
            var draft = Upload(service, Guid.NewGuid().ToString(), new DateTime(2024, 3, 5), 118m);
            Send(service, draft);

            // A sent invoice's ETTN is accepted; a fresh GUID the server has never seen is refused
            // with a not-found message.
            var ok = service.FaturaSMSOnaylama(draft.ETTN, "KABUL", "123456");
            Assert.True(ok.IslemDurum, "" + ok.ifHaveError);
            var unknown = service.FaturaSMSOnaylama(Guid.NewGuid().ToString(), "KABUL", "123456");
            Assert.False(unknown.IslemDurum);
            Assert.StartsWith("Belge bulunamadı", unknown.ifHaveError.Message);
        }
        finally { edm.Stop(); }
    }

    // Outgoing lists show drafts and sent invoices with the receiver's mailbox; the receiver's incoming list
    // shows only what was sent, with the sender's mailbox; the issue dates bound both.
    [Fact]
    public void FaturaListesi_lists_the_direction_and_explains_each_status()
    {
        var edm = EdmSunucu.Baslat();
        try
        {
            var service = LoggedIn(edm);
            // Three invoices are set up: a sent one and an unsent draft inside the listed range,
            // and a sent one a day after the range ends.
            var sent = Upload(service, Guid.NewGuid().ToString(), new DateTime(2024, 3, 5), 118m);
            Send(service, sent);
            var draft = Upload(service, Guid.NewGuid().ToString(), new DateTime(2024, 3, 10), 50m);
            Send(service, Upload(service, Guid.NewGuid().ToString(), new DateTime(2024, 3, 11), 60m));

            var giden = service.FaturaListesi("OUT", new DateTime(2024, 3, 1), new DateTime(2024, 3, 10), false, false).Item2;
            // The draft issued on the range's last day is listed and the later invoice is not, so
            // the end date is inclusive; each row's status text tells sent from draft.
            Assert.Equal(new[] { sent.FaturaNo + " E-Posta Gönderildi", draft.FaturaNo + " Gönderin (Taslak)" }, giden.Select(r => r.GibFaturaNo + " " + r.Aciklama1));
            Assert.All(giden, r => Assert.Equal("urn:mail:pk@alici.example", r.GibPostaKutusu));
            Assert.Equal(new DateTime(2024, 3, 5), giden[0].FaturaTarihi);
            Assert.Equal("2222222222", giden[0].CariVergiNumarasi);
            // With both flags set, the same range comes back empty.
            Assert.Empty(service.FaturaListesi("OUT", new DateTime(2024, 3, 1), new DateTime(2024, 3, 10), true, true).Item2);

            // The receiver logs in as alici and sees only the sent invoice in range, shown with
            // the sender's mailbox.
            var gelen = LoggedIn(edm, "alici").FaturaListesi("IN", new DateTime(2024, 3, 1), new DateTime(2024, 3, 10), false, false).Item2;
            Assert.Equal(sent.FaturaNo, Assert.Single(gelen).GibFaturaNo);
            Assert.Equal("urn:mail:gb@satici.example", gelen[0].GibPostaKutusu);
        }
        finally { edm.Stop(); }
    }
}
