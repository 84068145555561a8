/*
 * Tests that a JSON invoice description becomes a UBL invoice through InvoiceMaker.FromJson(json,
 * Design).MakeInvoice(), checking the built object directly or after a SerializeF and DeserializeF
 * round trip. Json gives every test the same two-line invoice, and each test edits only the fields
 * it is about before the build. Input faults, such as the date format or despatch fields, are
 * expected to throw FormatException from FromJson itself, before MakeInvoice runs. The tax scheme
 * names are checked on TaxScheme alone, without building an invoice.
 */
using System;
using System.Linq;
using System.Text;
using hm.common.Ubltr.Invoice21;
using Newtonsoft.Json.Linq;
using UBLMaker;
using UBLMaker.Invoice;
using Xunit;

public class InvoiceMakerTests
{
    const string Xslt = "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\"/>";
    /// <summary>
    /// The base64 of Xslt's UTF-8 bytes. The first test decodes the first additional document
    /// reference and expects Xslt back, so these two constants must change together.
    /// </summary>
    static readonly string Design = Convert.ToBase64String(Encoding.UTF8.GetBytes(Xslt));

    // Two lines, one at 20 % and one at 10 % VAT: 2 x 50 = 100 (tax 20) and 3 x 10 = 30 (tax 3).
    static JObject Json(Action<JObject> change = null)
    {
        // Single quotes are accepted by Newtonsoft's JObject.Parse. The totals agree with the
        // lines: 100 + 30 = 130 net, 20 + 3 = 23 tax, and 130 + 23 = 153 gross and payable.
        var j = JObject.Parse(@"{
          'receiver': { 'taxNumber': '1234567890', 'name': 'Alıcı A.Ş.', 'taxOffice': 'Kadıköy', 'country': 'Türkiye', 'city': 'İstanbul', 'subCity': 'Kadıköy', 'email': 'a@alici.example' },
          'sender':   { 'taxNumber': '12345678901', 'firstName': 'Ayşe', 'middleName': 'Nur', 'familyName': 'Yılmaz', 'taxOffice': 'Çankaya', 'country': 'Türkiye', 'city': 'Ankara', 'subCity': 'Çankaya' },
          'invoiceScenario': 'TEMELFATURA', 'invoiceType': 'SATIS', 'sentType': 'E_INVOICE',
          'addDespatchNote': true, 'invoiceDate': '2024-03-05 14:30:00',
          'Prefix': 'ABC', 'SerialNo': '000000001', 'currencyUnit': 'TRY', 'Notes': [ 'Birinci not', 'İkinci not' ],
          'lineExtensionAmount': 130, 'taxExclusiveAmount': 130, 'taxInclusiveAmount': 153, 'payableAmount': 153,
          'invoiceLines': [
            { 'order': '1', 'name': 'Kalem', 'description': 'Mavi', 'quantity': 2, 'unitOfMeasure': 'C62', 'price': 50, 'lineExtensionAmount': 100, 'taxAmount': 20,
              'taxes': [ { 'taxCode': '0015', 'taxPercentage': 20, 'taxableAmount': 100, 'taxAmount': 20, 'calculationSequence': 1 } ] },
            { 'order': '2', 'name': 'Defter', 'quantity': 3, 'unitOfMeasure': 'C62', 'price': 10, 'lineExtensionAmount': 30, 'taxAmount': 3,
              'taxes': [ { 'taxCode': '0015', 'taxPercentage': 10, 'taxableAmount': 30, 'taxAmount': 3, 'taxExemptionCode': '', 'taxExemptionNote': '' } ] }
          ]
        }");
        // The edit runs on a freshly parsed object, so no test's changes leak into another.
        change?.Invoke(j);
        return j;
    }

    /// <summary>
    /// FromJson does the parsing and checking, and MakeInvoice builds the UBL object, so a
    /// FormatException comes from the first call.
    /// </summary>
    static InvoiceType Make(JObject json) => InvoiceMaker.FromJson(json, Design).MakeInvoice();

    [Fact]
    public void Json_invoice_with_two_VAT_rates_becomes_UBL_and_round_trips_with_its_totals()
    {
        var xml = Make(Json()).SerializeF();
        Assert.Contains("urn:oasis:names:specification:ubl:schema:xsd:Invoice-2", xml);
        var inv = InvoiceType.DeserializeF(xml);

        // The expected ID is prefix, current year, then serial, for example ABC + 2024 +
        // 000000001. It uses the clock's year rather than invoiceDate's, so the test holds in any
        // year.
        Assert.Equal("ABC" + DateTime.Now.Year + "000000001", inv.ID.Value);
        // Only the date part of invoiceDate lands in IssueDate; the time part, 14:30, is checked
        // on IssueTime in another test.
        Assert.Equal(new DateTime(2024, 3, 5), inv.IssueDate.Value);
        Assert.Equal(new[] { "Birinci not", "İkinci not" }, inv.Note.Select(n => n.Value));
        Assert.Equal(2, inv.LineCountNumeric.Value);
        Assert.Equal(new[] { 130m, 130m, 153m, 153m }, new[] { inv.LegalMonetaryTotal.LineExtensionAmount.Value,
            inv.LegalMonetaryTotal.TaxExclusiveAmount.Value, inv.LegalMonetaryTotal.TaxInclusiveAmount.Value, inv.LegalMonetaryTotal.PayableAmount.Value });

        // One invoice tax total: the sum of the lines' taxAmount, with every line subtotal kept.
        var total = Assert.Single(inv.TaxTotal);
        // 20 from the first line plus 3 from the second gives 23.
        Assert.Equal(23m, total.TaxAmount.Value);
        Assert.Equal(new[] { 20m, 10m }, total.TaxSubtotal.Select(s => s.Percent.Value));
        Assert.Equal(new[] { 100m, 30m }, total.TaxSubtotal.Select(s => s.TaxableAmount.Value));
        Assert.All(total.TaxSubtotal, s => Assert.Equal("KDV GERCEK", s.TaxCategory.TaxScheme.Name.Value));
        // A blank exemption and a missing calculation sequence are left out.
        Assert.Null(total.TaxSubtotal[1].TaxCategory.TaxExemptionReason);
        // The second line's tax has an empty taxExemptionCode and no calculationSequence, so both
        // elements are expected to be absent.
        Assert.Null(total.TaxSubtotal[1].CalculationSequenceNumeric);

        var line = inv.InvoiceLine[0];
        Assert.Equal(2m, line.InvoicedQuantity.Value);
        Assert.Equal("C62", line.InvoicedQuantity.unitCode);
        Assert.Equal(100m, line.LineExtensionAmount.Value);
        Assert.Equal(20m, line.TaxTotal.TaxAmount.Value);
        Assert.Equal("Kalem", line.Item.Name.Value);

        // The design is embedded first, then the despatch-note reference addDespatchNote asks for.
        Assert.Equal(Xslt, Encoding.UTF8.GetString(inv.AdditionalDocumentReference[0].Attachment.EmbeddedDocumentBinaryObject.Value));
        Assert.Equal("ADD_DESPATCH_NOTE", inv.AdditionalDocumentReference[1].DocumentTypeCode.Value);
    }

    [Fact]
    public void Invoice_date_not_in_the_exact_format_is_refused()
    {
        // The date is given as dd.MM.yyyy instead of the yyyy-MM-dd HH:mm:ss form used by Json.
        Assert.Throws<FormatException>(() => InvoiceMaker.FromJson(Json(j => j["invoiceDate"] = "05.03.2024 14:30"), Design));
    }

    [Fact]
    public void Without_despatch_note_the_despatch_date_is_required()
    {
        // With addDespatchNote false, DespatchID and DespatchDate become required. Once they are
        // given, only the design reference is left.
        Assert.Throws<FormatException>(() => InvoiceMaker.FromJson(Json(j => j["addDespatchNote"] = false), Design));
        var inv = Make(Json(j => { j["addDespatchNote"] = false; j["DespatchID"] = "IRS1"; j["DespatchDate"] = "2024-03-01 10:00:00"; }));
        Assert.Single(inv.AdditionalDocumentReference);
        Assert.Equal(new TimeSpan(14, 30, 0), inv.IssueTime.Value.TimeOfDay);
    }

    // Without a despatch note the invoice names its despatch: DespatchID and DespatchDate become its despatch reference.
    [Fact]
    public void Without_despatch_note_the_despatch_is_referenced_in_the_invoice()
    {
        var xml = Make(Json(j => { j["addDespatchNote"] = false; j["DespatchID"] = "IRS2024000000001"; j["DespatchDate"] = "2024-03-01 10:00:00"; })).SerializeF();
        var despatch = Assert.Single(InvoiceType.DeserializeF(xml).DespatchDocumentReference);
        Assert.Equal("IRS2024000000001", despatch.ID.Value);
        Assert.Equal(new DateTime(2024, 3, 1), despatch.IssueDate.Value.Date);
    }

    [Theory]
    [InlineData("E_ARCHIEVE", "EARSIV_TYPE")]
    [InlineData("E_INVOICE", "ADD_DESPATCH_NOTE")]
    public void E_archive_send_type_adds_its_reference(string sentType, string secondReference)
    {
        var inv = Make(Json(j => { j["sentType"] = sentType; j["earsivSentType"] = "ELEKTRONIK"; }));
        // Index 0 is always the embedded design. E_ARCHIEVE, spelled as it stands, gives
        // EARSIV_TYPE. E_INVOICE keeps addDespatchNote true and so gives ADD_DESPATCH_NOTE, even
        // though earsivSentType is set.
        Assert.Equal(secondReference, inv.AdditionalDocumentReference[1].DocumentTypeCode.Value);
        Assert.Equal(new DateTime(2024, 3, 5), inv.AdditionalDocumentReference[1].IssueDate.Value.Date);
    }

    [Theory]
    [InlineData("1234567890", "VKN", true)]
    [InlineData("12345678901", "TCKN", false)]
    public void Ten_digit_tax_number_makes_an_organisation_otherwise_a_person(string taxNumber, string scheme, bool organisation)
    {
        // 1234567890 has 10 digits and is expected to give VKN and a PartyName. 12345678901 has 11
        // digits and is expected to give TCKN and a Person.
        var party = Make(Json(j => j["receiver"]["taxNumber"] = taxNumber)).AccountingCustomerParty.Party;
        Assert.Equal(scheme, party.PartyIdentification[0].ID.schemeID);
        Assert.Equal(organisation, party.PartyName != null);
        Assert.Equal(organisation, party.Person == null);
    }

    [Fact]
    public void Missing_scenario_drops_profile_and_currency()
    {
        var inv = Make(Json(j => j.Remove("invoiceScenario")));
        Assert.Null(inv.ProfileID);
        Assert.Null(inv.DocumentCurrencyCode);
    }

    [Theory]
    [InlineData("0015", "KDV GERCEK")]
    [InlineData("0003", "GV STOPAJI")]
    [InlineData("9944", "BEL.ÖD.HAL RÜSUM")]
    [InlineData("15", "")]
    [InlineData(null, "")]
    public void Tax_codes_map_to_scheme_names(string code, string name)
    {
        // Name is derived from TypeCode alone. "15", without its leading zeros, and null both give
        // an empty name.
        Assert.Equal(name, new TaxScheme { TypeCode = code }.Name);
    }
}
