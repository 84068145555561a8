/*
 * Exercises the TesterSelsaVik client against an EdmServer that each test starts on a free
 * loopback port, covering login, sending, listing, status, credits and despatches. Two further
 * tests build UBL invoices offline from FaturaBilgisi's static lists and read the saved XML back.
 * Results are read from the client's own tables (FaturaListesi, Liste) and from FormValues' static
 * fields, so the send helper resets FormValues.ifHaveError before each call. The server tests
 * share one shape: start the server, log in through LoggedIn, act and assert, and stop the server
 * in finally so a failed assertion still stops it.
 */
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
    /// <summary>
    /// Returns a serialized invoice with supplier VKN 1111111111 and customer VKN 2222222222, the
    /// numbers of the two server accounts. IssueTime is fixed at 14:30:00 so the download test can
    /// look for that exact element. The customer's VKN is its second identification, after a
    /// MERSISNO entry.
    /// </summary>
    static string Invoice(string id, DateTime issued, decimal amount) => new InvoiceType
    {
        ID = new IDType { Value = id },
        UUID = new UUIDType { Value = Guid.NewGuid().ToString() },
        IssueDate = new IssueDateType { Value = issued },
        IssueTime = new IssueTimeType { Value = new DateTime(2024, 3, 5, 14, 30, 0) },
        AccountingSupplierParty = new SupplierPartyType { Party = new PartyType { PartyIdentification = new[] { new PartyIdentificationType { ID = new IDType { schemeID = "VKN", Value = "1111111111" } } } } },
        AccountingCustomerParty = new CustomerPartyType { Party = new PartyType { PartyIdentification = new[] { new PartyIdentificationType { ID = new IDType { schemeID = "MERSISNO", Value = "0" } }, new PartyIdentificationType { ID = new IDType { schemeID = "VKN", Value = "2222222222" } } }, PartyName = new PartyNameType { Name = new NameType1 { Value = "Alıcı Ltd." } } } },
        LegalMonetaryTotal = new MonetaryTotalType { PayableAmount = new PayableAmountType { currencyID = "TRY", Value = amount } }
    }.Serialize();

    /// <summary>
    /// Assert.Single fails unless Current_Login returns exactly one result, and the failure message
    /// carries ifHaveError so a refused login shows its cause.
    /// </summary>
    static TesterSelsaVik LoggedIn(EdmService.EdmServer edm)
    {
        // The service path is appended to the server's base address; the other clients in these
        // tests build their URLs the same way.
        var tester = new TesterSelsaVik("kullanici", "sifre", edm.Adres + "EFaturaEDM21ea/EFaturaEDM.svc");
        var login = Assert.Single(tester.Current_Login());
        Assert.True(login.loginEnter, "" + login.ifHaveError);
        return tester;
    }

    static void Send(TesterSelsaVik tester, string id, DateTime issued, decimal amount)
    {
        // FormValues is static and keeps its last error across calls and tests, so without this
        // reset an earlier failure would trip the Null check below.
        FormValues.ifHaveError = null;
        // Exactly one result is expected for the single invoice passed in; the outcome text and
        // any error are read afterwards from FormValues, not from the result.
        var sent = Assert.Single(tester.Current_SendInvoiceMultiTest(Invoice(id, issued, amount), 1, false, null, "urn:mail:defaultpk@alici.example", "defaultgb@satici.example"));
        Assert.Null(FormValues.ifHaveError);
        Assert.Equal("SendInvoice", sent.ActionName);
        Assert.Equal("Fatura Gönderildi", FormValues.sendInvoiceEnter);
    }

    // Job: log in, send two invoices, list them with their status and ask the status of one.
    [Fact]
    public void Sent_invoices_show_in_the_list_and_the_status_call()
    {
        // The two sends below cost one credit each, so the credit check later expects 100 − 2 =
        // 98.
        var edm = EdmSunucu.Baslat();
        try
        {
            var tester = LoggedIn(edm);
            Send(tester, "ABC2024000000001", new DateTime(2024, 3, 5), 118m);
            Send(tester, "ABC2024000000002", new DateTime(2024, 3, 6), 236.5m);

            // The list call yields a single result while FaturaListesi holds both invoices, one
            // row each, in send order.
            Assert.Single(tester.Current_GetInvoice());
            Assert.Equal(new[] { "ABC2024000000001|SEND - SUCCEED|E-Posta Gönderildi|118", "ABC2024000000002|SEND - SUCCEED|E-Posta Gönderildi|236.5" },
                tester.FaturaListesi.Rows.Cast<System.Data.DataRow>().Select(r => r["FaturaNo"] + "|" + r["Durumu"] + "|" + r["FaturaDurumu"] + "|" + r["Tutar"]));
            // The instance's first list also fills Liste, every header value of each invoice, and records no error.
            Assert.Null(FormValues.ifHaveError);
            // Column 42 of Liste holds the same status that FaturaListesi shows under Durumu.
            Assert.Equal(new[] { "ABC2024000000001|SEND - SUCCEED", "ABC2024000000002|SEND - SUCCEED" },
                tester.Liste.Rows.Cast<System.Data.DataRow>().Select(r => r[0] + "|" + r[42]));

            tester.Current_GetInvoiceStatus("ABC2024000000002");
            // Element 1 of invoiceStatusElements holds the status of the invoice that was asked
            // for.
            Assert.Equal("SEND - SUCCEED", FormValues.invoiceStatusElements[1]);
            tester.Current_CheckCounter();
            Assert.Equal("98", tester.KontorBilgisi);
            // The UBL travelled as sent, its times stripped of the time zone part.
            Assert.Contains("<cbc:IssueTime>14:30:00</cbc:IssueTime>", tester.DosyaIndirme(faturano: "ABC2024000000001", DosyaYolu: "PdfGoruntule"));
        }
        finally { edm.Stop(); }
    }

    // Job from a window: both clients log in and ask the credits and a despatch session from a WinForms UI
    // thread, 100 times each. Under Mono such a call could wait its whole minute for an answer that had come.
    [Fact]
    public void Calls_from_a_window_answer_at_once()
    {
        var edm = EdmSunucu.Baslat();
        try
        {
            // The 55-second limit is shorter than the one-minute wait described above, so a call
            // that hangs fails the test instead of finishing late.
            UiIsParcacigi.Calistir(TimeSpan.FromSeconds(55), () =>
            {
                var tester = LoggedIn(edm);
                var irsaliye = new EIrsaliyeEDMConnectorLibrary(edm.Adres + "EFaturaEDM21ea/EIrsaliyeEDM.svc") { EDMLogin = "kullanici", EDMPassw = "sifre" };
                for (int i = 0; i < 100; i++)
                {
                    // Clearing the value first means a stale "100" from the previous pass cannot
                    // satisfy the check. No invoice is sent here, so the credits stay at 100.
                    tester.KontorBilgisi = null;
                    tester.Current_CheckCounter();
                    Assert.True(tester.KontorBilgisi == "100", "call " + i + ": " + tester.KontorBilgisi);
                    // Every pass asks for a fresh despatch session, and each answer must parse as
                    // a GUID.
                    string session = irsaliye.EDMGetSession();
                    Assert.True(Guid.TryParse(session, out _), "call " + i + ": " + session);
                }
            });
        }
        finally { edm.Stop(); }
    }

    [Fact]
    public void A_wrong_password_and_a_call_without_a_session_are_refused()
    {
        var edm = EdmSunucu.Baslat();
        try
        {
            // The password "yanlis" does not match the account's "sifre", so the server refuses
            // the login.
            var tester = new TesterSelsaVik("kullanici", "yanlis", edm.Adres + "EFaturaEDM21ea/EFaturaEDM.svc");
            var login = Assert.Single(tester.Current_Login());
            Assert.False(login.loginEnter);
            Assert.Equal("Kullanıcı adı veya şifre hatalı", Assert.IsAssignableFrom<FaultException>(login.ifHaveError).Message);
            // The refused login is written to "Hata Kayıtları.xml" in the working directory. The
            // last Hata element names the failing method in its Aciklama.
            var last = XDocument.Load("Hata Kayıtları.xml").Root.Elements("Hata").Last();
            Assert.Equal("Current_Login", (string)last.Element("Aciklama"));

            // This send runs with no session because the login failed. Its return value is
            // ignored, and the refusal is read from FormValues.
            tester.Current_SendInvoiceMultiTest(Invoice("ABC2024000000001", new DateTime(2024, 3, 5), 118m), 1, false, null, "urn:mail:defaultpk@alici.example", "defaultgb@satici.example");
            Assert.Equal("Fatura Gönderilemedi", FormValues.sendInvoiceEnter);
            Assert.Equal("Aktif Session bulunamadi", FormValues.ifHaveError.Message);
        }
        finally { edm.Stop(); }
    }

    [Fact]
    public void Invoice_list_filters_by_sender_and_issue_day_and_explains_a_cancel()
    {
        var edm = EdmSunucu.Baslat();
        try
        {
            // The three issue days, 5, 10 and 11 March, place the filter's end day between the
            // second and third invoices.
            var tester = LoggedIn(edm);
            Send(tester, "ABC2024000000001", new DateTime(2024, 3, 5), 118m);
            Send(tester, "ABC2024000000002", new DateTime(2024, 3, 10), 50m);
            Send(tester, "ABC2024000000003", new DateTime(2024, 3, 11), 60m);
            // The cancelled invoice is still listed; only its FaturaDurumu changes.
            tester.Current_CancelEarchieveInvoice("ABC2024000000002");

            // The end day is included; the sender is the number given.
            Assert.Single(tester.Current_GetInvoice(VknNo: "1111111111", FaturaBaslangicTarihi: "2024-03-01", FaturaBitisTarihi: "2024-03-10"));
            Assert.Equal(new[] { "ABC2024000000001 E-Posta Gönderildi", "ABC2024000000002 İptal Edildi" },
                tester.FaturaListesi.Rows.Cast<System.Data.DataRow>().Select(r => r["FaturaNo"] + " " + r["FaturaDurumu"]));
            // 2222222222 is the receiver of all three invoices, not their sender, so filtering on
            // it as sender yields no rows.
            tester.Current_GetInvoice(VknNo: "2222222222");
            Assert.Equal(0, tester.FaturaListesi.Rows.Count);
        }
        finally { edm.Stop(); }
    }

    // Job: the despatch send builds a despatch advice and sends it through the e-despatch port beside the
    // e-invoice one, in the session of the login.
    [Fact]
    public void Despatch_is_sent_through_the_despatch_port_in_the_login_session()
    {
        var edm = EdmSunucu.Baslat();
        try
        {
            // Each test starts a fresh server, so the despatch sent here is the only one the next
            // query can return.
            var despatch = Assert.Single(LoggedIn(edm).CreateDespatchAdviceTypeTestObject("IRS", 1, 1));

            // A separate connector logs in to the despatch service as the same user to see what
            // the server kept.
            var irsaliye = new EIrsaliyeEDMConnectorLibrary(edm.Adres + "EFaturaEDM21ea/EIrsaliyeEDM.svc") { EDMLogin = "kullanici", EDMPassw = "sifre" };
            irsaliye.EDMGetSession();
            var kept = Assert.Single(irsaliye.Test_GetDespatch());
            Assert.Equal(despatch.ID.Value, kept.ID);
            Assert.Equal("SEND - SUCCEED", kept.HEADER.STATUS);
        }
        finally { edm.Stop(); }
    }

    // Two lines with the same withholding code and rate; the second VAT group is exempt.
    static void TwoLineInvoice()
    {
        // Every public static IList field of FaturaBilgisi is cleared. Lists of string, decimal or
        // int are then refilled with two zeros of their element type, one per line; lists of any
        // other type stay empty. Because this state is static, every test that builds an invoice
        // depends on this reset.
        foreach (var f in typeof(FaturaBilgisi).GetFields(BindingFlags.Public | BindingFlags.Static))
        {
            var list = f.GetValue(null) as IList;
            if (list == null) continue;
            list.Clear();
            object zero = f.FieldType == typeof(List<string>) ? "0" : f.FieldType == typeof(List<decimal>) ? 0m : f.FieldType == typeof(List<int>) ? (object)0 : null;
            for (int i = 0; zero != null && i < 2; i++) list.Add(zero);
        }
        // These two lists are emptied again after the loop may have given them two entries, so the
        // invoice carries no notes and no despatch numbers.
        FaturaBilgisi.Not.Clear();
        FaturaBilgisi.IrsaliyeNo.Clear();
        // The excise codes get empty strings in place of "0", so neither line gets an excise code
        // unless a test sets one.
        FaturaBilgisi.StokOtvKodu[0] = FaturaBilgisi.StokOtvKodu[1] = "";
        FaturaBilgisi.FaturaTuru = "TEMEL"; FaturaBilgisi.FaturaTipi = "TEVKIFAT"; FaturaBilgisi.FaturaParaBirimi = "TRY";
        FaturaBilgisi.FaturaTarihi = "2024-03-05"; FaturaBilgisi.FaturaSaati = "14:30:00"; FaturaBilgisi.ETTN = Guid.NewGuid().ToString();
        FaturaBilgisi.GondericiVergiTipi = "VKN"; FaturaBilgisi.AliciVergiTipi = "VKN"; FaturaBilgisi.ZarfVergiTipi = "VKN"; FaturaBilgisi.XSLT = "<x/>";
        FaturaBilgisi.StokSirano[0] = "1"; FaturaBilgisi.StokSirano[1] = "2";
        // Only the first line has VAT: 20% of 100 = 20. The second line's VAT group instead gets
        // exemption code 351 below.
        FaturaBilgisi.FaturaKdvOrani[0] = 20; FaturaBilgisi.KdvOraninaGoreTutar[0] = 100; FaturaBilgisi.FaturaKdvTutari[0] = 20;
        FaturaBilgisi.FaturaIstisnaKodu[1] = "351"; FaturaBilgisi.FaturaIstisnaAciklama[1] = "KDV İstisna";
        // Both lines share withholding code 602 at rate 90: 18 of line one's 20 and 9 of line
        // two's 10 are withheld.
        FaturaBilgisi.StokTevkifatKodu[0] = FaturaBilgisi.StokTevkifatKodu[1] = "602";
        FaturaBilgisi.StokTevkifatOrani[0] = FaturaBilgisi.StokTevkifatOrani[1] = 90;
        FaturaBilgisi.StokTevkifatsizKdvTutari[0] = 20; FaturaBilgisi.StokTevkifatTutari[0] = 18;
        FaturaBilgisi.StokTevkifatsizKdvTutari[1] = 10; FaturaBilgisi.StokTevkifatTutari[1] = 9;
    }

    [Fact]
    public void Invoice_built_from_FaturaBilgisi_is_saved_with_withholding_grouped_by_code_and_rate()
    {
        TwoLineInvoice();
        // A fresh temporary directory per run keeps saved files from colliding with other runs.
        var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        // No server is started for this test, and the XmlKaydet mode writes the invoice to the
        // given directory as <ID>.xml.
        var tester = new TesterSelsaVik("kullanici", "sifre", "http://127.0.0.1:1/EFaturaEDM.svc");

        Assert.Single(tester.CreateInvoiceTypeTestObject("TST2024000000001", "TST", 1, 1, "XmlKaydet", dir));
        var inv = InvoiceType.Deserialize(File.ReadAllText(Path.Combine(dir, "TST2024000000001.xml")));
        // The directory is deleted before the assertions, so it is removed even when one of them
        // fails.
        Directory.Delete(dir, true);

        // Both lines share code and rate, so they merge into one withholding subtotal: taxable 20
        // + 10 = 30, withheld 18 + 9 = 27.
        var withholding = Assert.Single(Assert.Single(inv.WithholdingTaxTotal).TaxSubtotal);
        Assert.Equal(30m, withholding.TaxableAmount.Value);
        Assert.Equal(27m, withholding.TaxAmount.Value);
        Assert.Equal("602", withholding.TaxCategory.TaxScheme.TaxTypeCode.Value);
        var vat = Assert.Single(inv.TaxTotal).TaxSubtotal;
        // The first VAT group has no exemption code; the second carries the 351 set on line two.
        Assert.Null(vat[0].TaxCategory.TaxExemptionReasonCode);
        Assert.Equal("351", vat[1].TaxCategory.TaxExemptionReasonCode.Value);
        Assert.Equal(2, inv.InvoiceLine.Length);
        // FaturaTuru "TEMEL" comes out as the profile TEMELFATURA.
        Assert.Equal("TEMELFATURA", inv.ProfileID.Value);
    }

    // A taxpayer number with no user is a completed, empty lookup; a count of 2 sends two
    // despatches, numbered one after the other.
    [Fact]
    public void Unknown_taxpayer_is_an_empty_lookup_and_a_count_of_two_sends_two_despatches()
    {
        var edm = EdmSunucu.Baslat();
        try
        {
            var tester = LoggedIn(edm);
            // 9999999999 belongs to neither server account, so the lookup completes with no users.
            tester.Current_CheckUser_byIdentifier("9999999999");
            Assert.Equal("Kullanıcı arama tamamlandı..", FormValues.checkUserEnter);
            Assert.Empty(FormValues.vknUser);

            // Substring(7) keeps each ID's part after its first seven characters, so the two
            // despatches are checked to be numbered consecutively from 1.
            Assert.Equal(new[] { "000000001", "000000002" }, tester.CreateDespatchAdviceTypeTestObject("IRS", 1, 2).Select(d => d.ID.Value.Substring(7)));
            var irsaliye = new EIrsaliyeEDMConnectorLibrary(edm.Adres + "EFaturaEDM21ea/EIrsaliyeEDM.svc") { EDMLogin = "kullanici", EDMPassw = "sifre" };
            irsaliye.EDMGetSession();
            Assert.Equal(2, irsaliye.Test_GetDespatch().Length);
        }
        finally { edm.Stop(); }
    }

    // The invoice list shows the buyer's name under AliciAdi.
    [Fact]
    public void Invoice_list_shows_the_buyer_under_AliciAdi()
    {
        var edm = EdmSunucu.Baslat();
        try
        {
            var tester = LoggedIn(edm);
            Send(tester, "ABC2024000000001", new DateTime(2024, 3, 5), 118m);
            tester.Current_GetInvoice();
            // AliciAdi takes the PartyName that Invoice gives the customer.
            Assert.Equal("Alıcı Ltd.", Assert.Single(tester.FaturaListesi.Rows.Cast<System.Data.DataRow>())["AliciAdi"]);
        }
        finally { edm.Stop(); }
    }

    // The status hint of a listed invoice reaches its ErpDurumu column, past the status and its explanation;
    // each listing replaces the rows of the one before.
    [Fact]
    public void Invoice_list_shows_the_ERP_hint_under_ErpDurumu_and_only_its_own_rows()
    {
        var edm = EdmSunucu.Baslat();
        try
        {
            var tester = LoggedIn(edm);
            Send(tester, "ABC2024000000001", new DateTime(2024, 3, 5), 118m);
            tester.Current_GetInvoice();
            var row = Assert.Single(tester.FaturaListesi.Rows.Cast<System.Data.DataRow>());
            // The invoice sent from this account is listed as OUT, with the e-mail status as its
            // FaturaDurumu.
            Assert.Equal("OUT|E-Posta Gönderildi", row["FaturaTuru"] + "|" + row["FaturaDurumu"]);
            Assert.StartsWith("Fatura alıcısı tarafından alındı.", (string)row["ErpDurumu"]);

            // A second listing holds its own rows only, in Liste as in FaturaListesi.
            tester.Current_GetInvoice(VknNo: "2222222222");
            Assert.Equal(0, tester.FaturaListesi.Rows.Count);
            Assert.Equal(0, tester.Liste.Rows.Count);
            // Liste keeps all its 47 columns even when the listing returns no rows.
            Assert.Equal(47, tester.Liste.Columns.Count);
        }
        finally { edm.Stop(); }
    }

    // The buyer lists its incoming invoices after marking one read (Current_MarkInvoice_asRead marks
    // EDM2015000000017): read_included decides whether the read one is listed too.
    [Fact]
    public void Incoming_list_leaves_out_an_invoice_marked_read_unless_read_ones_are_asked_for()
    {
        var edm = EdmSunucu.Baslat();
        try
        {
            var tester = LoggedIn(edm);
            Send(tester, "EDM2015000000017", new DateTime(2024, 3, 5), 118m);
            Send(tester, "EDM2015000000018", new DateTime(2024, 3, 6), 50m);
            // A second client logs in as the buyer account and so sees these invoices as incoming.
            var alici = new TesterSelsaVik("alici", "sifre", edm.Adres + "EFaturaEDM21ea/EFaturaEDM.svc");
            Assert.True(Assert.Single(alici.Current_Login()).loginEnter);
            alici.Current_MarkInvoice_asRead();

            // Without read_included, the invoice marked read is left out, leaving only the second
            // one.
            alici.Current_GetInvoice(direction: "IN");
            Assert.Equal(new[] { "EDM2015000000018" }, alici.FaturaListesi.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["FaturaNo"]));
            alici.Current_GetInvoice(direction: "IN", read_included: true);
            Assert.Equal(new[] { "EDM2015000000017", "EDM2015000000018" }, alici.FaturaListesi.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["FaturaNo"]));
        }
        finally { edm.Stop(); }
    }

    // The sender signs; each line carries its own withholding; an excise line keeps its VAT.
    [Fact]
    public void Sender_signs_and_each_line_keeps_its_own_withholding_and_its_VAT_beside_excise()
    {
        // This builds on TwoLineInvoice's two lines, then adds sender and envelope numbers, the
        // withholding total 27 (18 + 9) and an excise code on the first line only.
        TwoLineInvoice();
        FaturaBilgisi.GondericiTcNo_Vkn = "1111111111"; FaturaBilgisi.ZarfVknNo = "2222222222";
        FaturaBilgisi.StokTevkifatToplami = 27; FaturaBilgisi.StokOtvKodu[0] = "0071";
        var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        new TesterSelsaVik("kullanici", "sifre", "http://127.0.0.1:1/EFaturaEDM.svc").CreateInvoiceTypeTestObject("TST2024000000001", "TST", 1, 1, "XmlKaydet", dir);
        var inv = InvoiceType.Deserialize(File.ReadAllText(Path.Combine(dir, "TST2024000000001.xml")));
        Directory.Delete(dir, true);

        // The signature's ID is the sender's number set above.
        Assert.Equal("1111111111", inv.Signature[0].ID.Value);
        // Each line keeps its own withheld amount, 18 and 9, next to the merged invoice total.
        Assert.Equal(new[] { 18m, 9m }, inv.InvoiceLine.Select(l => l.WithholdingTaxTotal[0].TaxAmount.Value));
        // The first line lists the subtotal coded 0015 before the 0071 excise code set above, so
        // the excise code does not replace the other subtotal.
        Assert.Equal(new[] { "0015", "0071" }, inv.InvoiceLine[0].TaxTotal.TaxSubtotal.Select(t => t.TaxCategory.TaxScheme.TaxTypeCode.Value));
    }
}
