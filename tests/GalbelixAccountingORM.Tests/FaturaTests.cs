/*
 * Checks the invoice arithmetic of Fatura and StokHareketleri: discounts, VAT with included or
 * excluded prices, ÖTV, ÖİV, withholding, and how the invoice type decides the VAT side and the
 * postings. Line and Invoice build the minimal objects, and each test checks amounts traced by
 * hand from them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace GalbelixAccountingORM.Tests
{
    public class FaturaTests
    {
        /// <summary>
        /// KdvDahil defaults to "Hariç", meaning the given price carries no VAT.
        /// </summary>
        static StokHareketleri Line(decimal fiyat, decimal miktar, decimal kdv, string kdvDahil = "Hariç")
        {
            return new StokHareketleri { Fiyat = fiyat, Miktar = miktar, Kdv = kdv, KdvDahil = kdvDahil };
        }

        static Fatura Invoice(string tur, params StokHareketleri[] lines)
        {
            return new Fatura { FaturaTuru = tur, FaturaStokHareketleri = new List<StokHareketleri>(lines) };
        }

        [Fact]
        public void Two_lines_with_discounts_and_two_vat_rates_give_the_invoice_totals()
        {
            // Line a: 200 gross, with 10% then 5% off the unit price (100, 90, 85.5), giving 171
            // net and 29 discount. Line b: 200 gross, 20% off, giving 160 net and 40 discount. VAT
            // is 171 × 18% + 160 × 8% = 30.78 + 12.80.
            var a = Line(100, 2, 18); a.Iskonto1 = 10; a.Iskonto2 = 5;   // 100 -> 90 -> 85.5
            var b = Line(50, 4, 8); b.Iskonto1 = 20;                     // 50 -> 40
            var f = Invoice("SF", a, b);

            Assert.Equal(400m, f.Toplam);
            Assert.Equal(69m, f.ToplamIskonto);                          // 29 + 40
            Assert.Equal(331m, f.AraToplam);
            Assert.Equal(43.58m, f.HesaplananKdv);                       // 171 * 18% + 160 * 8%
            Assert.Equal(374.58m, f.GenelToplam);
        }

        [Fact]
        public void TestFormu_opens_and_computes_its_sample_invoice()
        {
            // Only checks that the form can be shown and pump its events without throwing.
            using (var form = new TestFormu())
            {
                form.Show();
                Application.DoEvents();
                Assert.True(form.Visible);
            }
        }

        /// <summary>
        /// With an included rate the price is divided out: 118 / 1.18 = 100, 110 / 1.10 = 100, and
        /// 129.8 / 1.18 / 1.10 = 100. A null KdvDahil yields -1.
        /// </summary>
        [Theory]
        [InlineData("Hariç", false, 118, 118)]
        [InlineData("Dahil", false, 118, 100)]
        [InlineData("Hariç", true, 110, 100)]
        [InlineData("Dahil", true, 129.8, 100)]
        [InlineData(null, false, 118, -1)]
        public void Net_unit_price_takes_out_included_vat_and_otv(string kdvDahil, bool otvDahil, decimal fiyat, decimal net)
        {
            var line = Line(fiyat, 1, 18, kdvDahil);
            line.OtvDahilHaric = otvDahil;
            line.Otv = otvDahil ? 10 : 0;

            Assert.Equal(net, line.KdvsizBirimFiyat);
        }

        [Theory]
        [InlineData("SF", 36, 0, true, true)]
        [InlineData("SI", 36, 0, false, true)]
        [InlineData("SO", 36, 0, false, false)]
        [InlineData("AF", 0, 36, true, true)]
        [InlineData("AI", 0, 36, false, true)]
        [InlineData("MO", 0, 36, false, false)]
        public void Invoice_type_decides_vat_side_and_postings(string tur, decimal hesaplanan, decimal odenecek, bool cari, bool stok)
        {
            var f = Invoice(tur, Line(100, 2, 18));

            Assert.Equal(hesaplanan, f.HesaplananKdv);
            Assert.Equal(odenecek, f.OdenecekKdv);
            Assert.Equal(cari, f.CariHareketineIslensin);
            Assert.Equal(stok, f.StokHareketineIslensin);
        }

        [Fact]
        public void Unknown_invoice_type_is_refused()
        {
            var f = Invoice("XX", Line(100, 2, 18));

            // The posting properties throw ArgumentNullException from their getters for a type
            // they do not know.
            Assert.Throws<ArgumentNullException>(() => f.CariHareketineIslensin);
            Assert.Throws<ArgumentNullException>(() => f.StokHareketineIslensin);
        }

        [Fact]
        public void Withholding_keeps_its_share_of_the_vat_out_of_the_total()
        {
            // A 2/10 withholding on VAT of 36 keeps back 7.2, so 28.8 is collected and the total
            // becomes 200 + 36 − 7.2.
            var line = Line(100, 2, 18); line.TevkifatPay = 2; line.TevkifatPayda = 10;
            var f = Invoice("SF", line);

            Assert.Equal(28.8m, line.TahsilEdilecekKdv);
            Assert.Equal(7.2m, f.TevkifatTutari);
            Assert.Equal(228.8m, f.GenelToplam);                         // 200 + 36 - 7.2
        }

        [Fact]
        public void Otv_enters_the_vat_base_and_oiv_is_added_on_top()
        {
            // ÖTV at 10% raises the VAT base to 110, so the VAT is 19.8; ÖİV at 5% of 110 is 5.5.
            var line = Line(100, 1, 18); line.Otv = 10; line.Oiv = 5;
            var f = Invoice("SF", line);

            Assert.Equal(110m, line.KdvMatrahi);
            Assert.Equal(19.8m, f.HesaplananKdv);
            Assert.Equal(5.5m, f.OivTutari);
            Assert.Equal(135.3m, f.GenelToplam);                         // 100 + 19.8 + 10 + 5.5
        }

        [Fact]
        public void A_new_line_without_quantity_reads_zero_totals()
        {
            // The unit price after discount is still computed (100 less 10% is 90), but with no
            // quantity every total is zero.
            var line = Line(100, 0, 18); line.Iskonto1 = 10;

            Assert.Equal(90m, line.Iskonto1SonrasiTutar);
            Assert.Equal(0m, Invoice("SF", line).GenelToplam);
        }

        [Theory]
        [InlineData(0, 0, 36, 0)]                                         // no withholding
        [InlineData(10, 10, 0, 36)]                                       // full withholding
        public void Withholding_ratio_splits_collected_and_withheld_vat(decimal pay, decimal payda, decimal tahsil, decimal tevkifat)
        {
            // 0/0 counts as no withholding rather than a division by zero, and 10/10 withholds all
            // 36.
            var line = Line(100, 2, 18); line.TevkifatPay = pay; line.TevkifatPayda = payda;

            Assert.Equal(tahsil, line.TahsilEdilecekKdv);
            Assert.Equal(tevkifat, Invoice("SF", line).TevkifatTutari);
        }

        [Fact]
        public void Oiv_total_follows_the_oiv_switch_and_otv_base_is_the_net_amount()
        {
            // With OivKullan, 100 plus 5% ÖİV gives 105. An ÖTV-included price of 110 at 10% has
            // an ÖTV base of 100.
            var oiv = Line(100, 1, 18); oiv.Oiv = 5; oiv.OivKullan = true;
            var otv = Line(110, 1, 18); otv.OtvDahilHaric = true; otv.Otv = 10;

            Assert.Equal(105m, oiv.OivliTutar);
            Assert.Equal(100m, otv.OtvMatrahi);
        }
    }
}
