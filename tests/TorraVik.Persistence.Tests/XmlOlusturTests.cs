/*
 * Checks XmlOlustur, which maps the program's sender, buyer, invoice header, VAT rows and stock
 * lines onto a UBL InvoiceType. The mapping covers profile, number, party identifiers, person
 * names, tax subtotals, totals and line discounts. A second test feeds a line with more discount
 * rates than amounts and expects the build to throw and leave an entry in the shared error log.
 * The fixtures are properties, so every read gives fresh objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using hm.common.Ubltr.Invoice21;
using TorraVik.Persistence.Entities;
using TorraVik.Persistence.Models;
using TorraVik.Persistence.Properties;
using TorraVik.Persistence.Services;
using Xunit;

public class XmlOlusturTests
{
    /// <summary>
    /// An 11-digit TcKimlikNo makes the sender a person, identified as TCKN and followed by the
    /// MERSIS and trade register numbers.
    /// </summary>
    static FirmaBilgileri Gonderici => new FirmaBilgileri
    {
        TcKimlikNo = "12345678901", Unvan = "Ayşe Nur Yılmaz", MersisNo = "0123456789000015", TicaretSicilNo = "12345",
        Adres = "Cumhuriyet Cad. 1", Ilce = "Çankaya", Il = "Ankara", UlkeKod = "TR", Ulke = "Türkiye", VergiDairesi = "Çankaya"
    };

    /// <summary>
    /// A 10-digit number makes the buyer a VKN party with no Person.
    /// </summary>
    static _AliciBilgileri Alici => new _AliciBilgileri { TcNo_Vkn = "2222222222", Unvani = "Alıcı Ticaret A.Ş.", Il = "İzmir", Ulke = "Türkiye" };

    /// <summary>
    /// The totals fit together: Toplam 190 plus HesaplananKdv 22.2 gives GenelToplam 212.2, and
    /// 22.2 is the sum of the two KdvTutari rows, 16.2 + 6. The empty FaturaNo gets the placeholder
    /// number.
    /// </summary>
    static _FaturaBilgisi Fatura => new _FaturaBilgisi
    {
        Turu = "TEMEL", FaturaNo = "", ETTN = "5d1f3a6e-0c2b-4c38-9a55-0d2f1e7b6c11", Tarihi = new DateTime(2024, 3, 5), Saati = new TimeSpan(14, 30, 0),
        Tipi = "SATIS", ParaBirimi = "TRY", Aciklama = new List<string> { "Yalnız iki yüz on iki TL" }, XSLT = "<xsl:stylesheet/>",
        Toplam = 190, HesaplananKdv = 22.2m, ToplamIskonto = 10, GenelToplam = 212.2m
    };

    /// <summary>
    /// The first row has no exemption code and a rate of 18.5, which checks rounding; the second
    /// carries exemption code 351.
    /// </summary>
    static List<_FaturaKdvBilgileri> Kdv => new List<_FaturaKdvBilgileri>
    {
        new _FaturaKdvBilgileri { Kdv = 18.5m, Tutar = 90, KdvTutari = 16.2m, IstisnaKodu = null, IstisnaAciklama = "" },
        new _FaturaKdvBilgileri { Kdv = 6, Tutar = 100, KdvTutari = 6, IstisnaKodu = "351", IstisnaAciklama = "İstisna olmayan diğer" },
    };

    /// <summary>
    /// Miktar 2 at Fiyat 50 is the 100 base. IskontoOran and IskontoTutari are read pair by pair,
    /// so a rate of 0.1 with an amount of 10 gives one discount of 10 on 100.
    /// </summary>
    static _StokBilgileri Satir(string sira, List<decimal> oran, List<decimal> tutar) => new _StokBilgileri
    {
        Sira = sira, StokKod = "S" + sira, StokIsim = "Ürün " + sira, Miktar = 2, BirimKodu = "C62", Fiyat = 50, KdvsizTutar = 90, Kdv = 18, KdvTutari = 16.2m,
        ParaBirimi = "TRY", IskontoOran = oran, IskontoTutari = tutar, StokIskontoUygulananTutar = new List<decimal> { 100 }
    };

    [Fact]
    public void XmlOlustur_builds_the_UBL_invoice_from_the_programs_data()
    {
        var service = new InteraktifService();
        var invoice = service.XmlOlustur(Gonderici, Alici, Fatura, Kdv, new List<_StokBilgileri> { Satir("1", new List<decimal> { 0.1m }, new List<decimal> { 10 }) });

        // Turu TEMEL becomes the profile TEMELFATURA.
        Assert.Equal("TEMELFATURA", invoice.ProfileID.Value);
        Assert.Equal("ABC2009123456789", invoice.ID.Value);       // an empty number gets the placeholder
        Assert.Equal("ABC2009123456789.xslt", invoice.AdditionalDocumentReference[0].Attachment.EmbeddedDocumentBinaryObject.filename);
        // An 11-digit sender is a person: TCKN, and the title's last word is the family name.
        var supplier = invoice.AccountingSupplierParty.Party;
        Assert.Equal(new[] { "TCKN", "MERSISNO", "TICARETSICILNO" }, supplier.PartyIdentification.Select(p => p.ID.schemeID).ToArray());
        // The first name is the title without its last word and keeps the trailing space.
        Assert.Equal("Ayşe Nur ", supplier.Person.FirstName.Value);
        Assert.Equal("Yılmaz", supplier.Person.FamilyName.Value);
        var customer = invoice.AccountingCustomerParty.Party;
        Assert.Equal("VKN", customer.PartyIdentification[0].ID.schemeID);
        Assert.Null(customer.Person);

        var taxes = invoice.TaxTotal.Single();
        Assert.Equal(22.2m, taxes.TaxAmount.Value);
        // 18.5 becomes 18 by rounding half to even, and the sequence numbers follow row order
        // starting at 1.
        Assert.Equal(new[] { 18m, 6m }, taxes.TaxSubtotal.Select(t => t.Percent.Value).ToArray());   // 18.5 rounds to even
        Assert.Equal(new[] { 1m, 2m }, taxes.TaxSubtotal.Select(t => (decimal)t.CalculationSequenceNumeric.Value).ToArray());
        Assert.Null(taxes.TaxSubtotal[0].TaxCategory.TaxExemptionReasonCode);
        Assert.Equal("351", taxes.TaxSubtotal[1].TaxCategory.TaxExemptionReasonCode.Value);

        var total = invoice.LegalMonetaryTotal;
        // LineExtension and TaxExclusive take Toplam, TaxInclusive and Payable take GenelToplam,
        // and AllowanceTotal takes ToplamIskonto.
        Assert.Equal(new[] { 190m, 190m, 212.2m, 10m, 212.2m },
            new[] { total.LineExtensionAmount.Value, total.TaxExclusiveAmount.Value, total.TaxInclusiveAmount.Value, total.AllowanceTotalAmount.Value, total.PayableAmount.Value });

        var line = invoice.InvoiceLine.Single();
        Assert.Equal(1m, (decimal)invoice.LineCountNumeric.Value);
        var discount = line.AllowanceCharge.Single();
        Assert.False(discount.ChargeIndicator.Value);
        // A false ChargeIndicator marks an allowance. The rate and amount come from the line's
        // discount pair, and the base comes from StokIskontoUygulananTutar.
        Assert.Equal(new[] { 0.1m, 10m, 100m }, new[] { discount.MultiplierFactorNumeric.Value, discount.Amount.Value, discount.BaseAmount.Value });

        // The invoice round-trips through the UBL XML the upload sends.
        Assert.Equal("5d1f3a6e-0c2b-4c38-9a55-0d2f1e7b6c11", InvoiceType.DeserializeF(invoice.SerializeF()).UUID.Value);
    }

    [Fact]
    public void XmlOlustur_with_fewer_discount_amounts_than_rates_stops_and_logs()
    {
        var service = new InteraktifService();
        // The build stops in the first line and throws: no half-built invoice comes back.
        Assert.ThrowsAny<Exception>(() => service.XmlOlustur(Gonderici, Alici, Fatura, Kdv,
            new List<_StokBilgileri> { Satir("1", new List<decimal> { 0.1m, 0.05m }, new List<decimal> { 10 }) }));
        // The last row of the shared log names this operation and method, so the failure was
        // logged as well as thrown.
        var last = new GenelService().HataKayitlari().Rows.Cast<System.Data.DataRow>().Last();
        Assert.Equal("Xml Oluşturma", last["YapilanIslem"]);
        Assert.Equal("XmlOlustur", last["Method"]);
    }
}
