/*
 * Tests the invoice import screen using a small UBL invoice held in Fatura. DosyaOku parses that
 * invoice into the invoice number, the sender's tax number and a table of lines. The import button
 * then checks the sender's customer card through the query object. That object comes from
 * Ortak.Sorgu and keeps its command text and parameters after failing at the server. A second test
 * covers the dialog shown when a card is missing, run with each kind of card.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FaturaAktarim.Tests
{
    public class FaturaAktarimTests
    {
        /// <summary>
        /// Two lines: 2.5 KGM of UN-01 at 40 with 10 percent VAT and a line total of 100, and 3 C62
        /// of YG-02 at 18 with 20 percent and a total of 54. The supplier carries two
        /// identifications, and only the one with schemeID VKN is expected as CariNo.
        /// </summary>
        const string Fatura = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<Invoice xmlns=""urn:oasis:names:specification:ubl:schema:xsd:Invoice-2"" xmlns:cac=""urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2"" xmlns:cbc=""urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2"">
  <cbc:ID>ABC2024000000007</cbc:ID>
  <cac:AccountingSupplierParty><cac:Party>
    <cac:PartyIdentification><cbc:ID schemeID=""MERSISNO"">0123</cbc:ID></cac:PartyIdentification>
    <cac:PartyIdentification><cbc:ID schemeID=""VKN"">1234567890</cbc:ID></cac:PartyIdentification>
    <cac:PartyName><cbc:Name>Deniz Gıda Ltd.</cbc:Name></cac:PartyName>
  </cac:Party></cac:AccountingSupplierParty>
  <cac:InvoiceLine><cbc:ID>1</cbc:ID><cbc:InvoicedQuantity unitCode=""KGM"">2.5</cbc:InvoicedQuantity><cbc:LineExtensionAmount currencyID=""TRY"">100.00</cbc:LineExtensionAmount>
    <cac:TaxTotal><cac:TaxSubtotal><cbc:Percent>10</cbc:Percent></cac:TaxSubtotal></cac:TaxTotal>
    <cac:Item><cbc:Name>Un</cbc:Name><cac:SellersItemIdentification><cbc:ID>UN-01</cbc:ID></cac:SellersItemIdentification></cac:Item>
    <cac:Price><cbc:PriceAmount currencyID=""TRY"">40.00</cbc:PriceAmount></cac:Price></cac:InvoiceLine>
  <cac:InvoiceLine><cbc:ID>2</cbc:ID><cbc:InvoicedQuantity unitCode=""C62"">3</cbc:InvoicedQuantity><cbc:LineExtensionAmount currencyID=""TRY"">54.00</cbc:LineExtensionAmount>
    <cac:TaxTotal><cac:TaxSubtotal><cbc:Percent>20</cbc:Percent></cac:TaxSubtotal></cac:TaxTotal>
    <cac:Item><cbc:Name>Yağ</cbc:Name><cac:SellersItemIdentification><cbc:ID>YG-02</cbc:ID></cac:SellersItemIdentification></cac:Item>
    <cac:Price><cbc:PriceAmount currencyID=""TRY"">18.00</cbc:PriceAmount></cac:Price></cac:InvoiceLine>
</Invoice>";

        // Job: the import screen opens from 007's menu constructor, reads an invoice file made
        // here, and its check of the sender's customer card goes up to SQL Server, where the error
        // is shown.
        [Fact]
        public void Aktarim_DosyayiOkurVeKartKontroluSunucuyaKadarGider()
        {
            // A unique temp file name, so parallel runs do not collide; the finally block deletes
            // it whatever the outcome.
            string dosya = Path.Combine(Path.GetTempPath(), "fatura-aktarim-" + Guid.NewGuid() + ".xml");
            File.WriteAllText(dosya, Fatura);
            var sorgu = Ortak.Sorgu();
            try
            {
                using (var frm = new FrmFaturaAktarim(sorgu, sorgu.Connection, Ortak.Sirket(), new MineTra.Yetki()))
                {
                    frm.Show();
                    frm.DosyaOku(dosya);

                    Assert.Equal("ABC2024000000007", frm.FaturaNo);
                    Assert.Equal("1234567890", frm.CariNo);
                    Assert.Equal(2, frm.Kalemler.Rows.Count);
                    DataRow un = frm.Kalemler.Rows[0];
                    // The expected columns run stock code, name, quantity, unit code, unit price,
                    // VAT percent, then line amount. Numbers come back as decimals, so 2.5 is read
                    // from InvoicedQuantity.
                    Assert.Equal(new object[] { "UN-01", "Un", 2.5m, "KGM", 40m, 10m, 100m }, un.ItemArray);
                    Assert.Equal("YG-02", frm.Kalemler.Rows[1]["StokKod"]);

                    // The private button handler runs through Ortak.Isle. The only window it opens
                    // is Hata, because the card check fails at the server.
                    Assert.Equal(new[] { "Hata" }, Ortak.Pencereler(() => Ortak.Isle(frm, "btnAktar_Click")));
                    // The same @No parameter is matched against both the tax number and the
                    // identity number columns.
                    Assert.Equal("Select Count(*) From Cariler Where VergiNumarasi = @No Or TCKimlikNo = @No", sorgu.CommandText);
                    Assert.Equal("1234567890", sorgu.Parameters["@No"].Value);
                }
            }
            finally { File.Delete(dosya); }
        }

        // The "card not defined" dialog explains and offers a button only for the three kinds it
        // knows, spelled exactly.
        [Theory]
        [InlineData("StokKarti", true, "Stok Kartını Aç", "UN-01 Kodlu Un İsimli Stok Kartı Sistemde Tanımlı Değil Tanımladıktan Sonra Devam Ediniz")]
        [InlineData("CariKarti", true, "Cari Kartını Aç", "UN-01 Numaralı Cari Kartı Sistemde Tanımlı Değil Tanımladıktan Sonra Devam Ediniz")]
        [InlineData("Birim", true, "Birim Tanımlayınız", "UN-01 Kodlu Birim istemde Tanımlı Değil Tanımladıktan Sonra Devam Ediniz")]
        [InlineData("stokkarti", false, "button1", "")]
        public void KartYok_TipeGoreAciklarVeDugmeSunar(string kartTipi, bool dugme, string dugmeYazisi, string bilgi)
        {
            var sorgu = Ortak.Sorgu();
            // KartTipi is compared exactly. The lower-case "stokkarti" gets no visible button, the
            // button keeps its text "button1", and the info stays empty.
            using (var frm = new FrmCariStokBirimYok(sorgu, sorgu.Connection, Ortak.Sirket(), new MineTra.Yetki()) { KartTipi = kartTipi, Kod = "UN-01", StokIsim = "Un" })
            {
                frm.Show();
                Button btn = Ortak.Alan<Button>(frm, "btnKartAc");
                Assert.Equal(dugme, btn.Visible);
                Assert.Equal(dugmeYazisi, btn.Text);
                Assert.Equal(bilgi, Ortak.Alan<RichTextBox>(frm, "txtBilgi").Text);
            }
        }
    }
}
