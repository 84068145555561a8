/*
 * Checks SelveNia's invoice subtotal routines against hand-built line tables. Each test builds a
 * DataTable shaped like the invoice lines and adds rows through Kalem. It then calls
 * AltToplamlariHesapla and/or AltToplamlariHesaplaHizli with an invoice-level discount and the
 * shared Parametre, and parses the returned text fields back to decimals. Where both routines are
 * called, each assert must hold for both, so one table of cases pins the two at once. The routines
 * return culture-formatted strings, while the expectations are written as invariant literals,
 * which is why two different parsers are used.
 */
using System;
using System.Data;
using System.Globalization;
using BRIRODOR;
using BRIRODOR.Fatura;
using MineTra.Genel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRIRODOR.Tests
{
    /// <summary>
    /// Every test builds its own table, so the tests share nothing but the read-only Parametre.
    /// </summary>
    public class FaturaHesapTests
    {
        /// <summary>
        /// Both settings are the string "2". With them, the Yuvarlama case expects 1.005, 0.1809
        /// and 1.1859 to come out as 1, 0.18 and 1.19.
        /// </summary>
        static readonly GenelParametre Parametre = new GenelParametre { OndalikFiyat = "2", GenelToplamOndalik = "2" };

        // Invoice lines as FaturaKalemDetayHesapla leaves them (035 FrmOdemeAl passes its dtKalemler).
        static DataTable Kalemler()
        {
            var dt = new DataTable();
            // Kalem passes its values by position to Rows.Add, so the order must stay as it is:
            // the six string columns, then the seven decimal columns, then Iptal.
            foreach (var c in new[] { "StokKod", "StokIsim", "KdvDahil", "Kur", "TevkifatPay", "TevkifatPayda" }) dt.Columns.Add(c, typeof(string));
            foreach (var c in new[] { "Tutar", "Kdv", "KdvTutari", "KdvliTutar", "IndirimTutari", "KdvliIndirimliTutar", "Otv" }) dt.Columns.Add(c, typeof(decimal));
            dt.Columns.Add("Iptal", typeof(bool));
            return dt;
        }

        static void Kalem(DataTable dt, string kdvDahil, decimal tutar, decimal kdv, decimal kdvTutari, decimal kdvliTutar,
            decimal indirim = 0, string tevkifatPay = "", string tevkifatPayda = "", bool iptal = false)
        {
            // KdvliIndirimliTutar always gets kdvliTutar, so a discounted case must pass the
            // already discounted VAT-inclusive amount (106.2 in SatirIskonto). Kur is always
            // empty, Otv is always 0, and StokKod follows the row count (S0, S1, ...).
            dt.Rows.Add("S" + dt.Rows.Count, "Stok", kdvDahil, "", tevkifatPay, tevkifatPayda,
                tutar, kdv, kdvTutari, kdvliTutar, indirim, kdvliTutar, 0m, iptal);
        }

        static decimal D(string s) => Convert.ToDecimal(s); // the totals are written in the current culture
        /// <summary>
        /// Reads the inline literals such as "16.2" with a dot on any machine culture, while D
        /// reads what the routines wrote.
        /// </summary>
        static decimal E(string s) => decimal.Parse(s, CultureInfo.InvariantCulture);

        // Job: 035 FrmOdemeAl totals the basket with AltToplamlariHesaplaHizli.
        [Fact]
        public void Hizli_TotalsBasket()
        {
            var dt = Kalemler();
            Kalem(dt, "Hariç", 100m, 18m, 18m, 118m);
            // The expected 22 is the sum of the KdvTutari cells 18 and 4, and 172 = 150 + 22;
            // txtFaturaToplami must equal txtTLGenelToplam for this basket.
            Kalem(dt, "Hariç", 50m, 8m, 4m, 54m);

            FaturaAltToplam t = SelveNia.AltToplamlariHesaplaHizli(dt, 0m, Parametre);

            Assert.Equal(150m, D(t.txtToplam));
            Assert.Equal(22m, D(t.txtHesaplananKdv));
            Assert.Equal(172m, D(t.txtTLGenelToplam));
            Assert.Equal(172m, D(t.txtFaturaToplami));
        }

        // A line whose VAT amount cell is empty counts no VAT; the totals are still computed.
        [Fact]
        public void BosKdvTutari()
        {
            var dt = Kalemler();
            Kalem(dt, "Hariç", 100m, 18m, 18m, 118m);
            Kalem(dt, "Hariç", 50m, 0m, 0m, 50m);
            // The amount 50 still counts toward txtToplam (150), while the VAT total is only the
            // first line's 18.
            dt.Rows[1]["KdvTutari"] = DBNull.Value;
            foreach (var t in new[] { SelveNia.AltToplamlariHesapla(dt, 0m, Parametre), SelveNia.AltToplamlariHesaplaHizli(dt, 0m, Parametre) })
            {
                Assert.Equal(150m, D(t.txtToplam));
                Assert.Equal(18m, D(t.txtHesaplananKdv));
            }
        }

        // An empty cell that the totals cannot do without stops them with an error, not with empty totals.
        [Fact]
        public void BosKdvOrani_Hata()
        {
            var dt = Kalemler();
            Kalem(dt, "Dahil", 118m, 18m, 18m, 118m);
            // The line is VAT-inclusive with its rate emptied. Both routines must throw
            // FormatException rather than return totals.
            dt.Rows[0]["Kdv"] = DBNull.Value;
            Assert.Throws<FormatException>(() => SelveNia.AltToplamlariHesapla(dt, 0m, Parametre));
            Assert.Throws<FormatException>(() => SelveNia.AltToplamlariHesaplaHizli(dt, 0m, Parametre));
        }

        // The OTV total adds the lines' OTV amounts, not their rates.
        [Fact]
        public void OtvTutarlari()
        {
            var dt = Kalemler();
            // OtvTutari is added only here, after Iptal, so Kalem's positional values leave it
            // DBNull until it is set below. The rate 20 must not reach txtOtvTutari; only the
            // amount 10 does.
            dt.Columns.Add("OtvTutari", typeof(decimal));
            Kalem(dt, "Hariç", 50m, 18m, 9m, 59m);
            dt.Rows[0]["Otv"] = 20m;
            dt.Rows[0]["OtvTutari"] = 10m;
            Assert.Equal(10m, D(SelveNia.AltToplamlariHesapla(dt, 0m, Parametre).txtOtvTutari));
        }

        /// <summary>
        /// Each value picks one line setup in AltToplamlar.
        /// </summary>
        public enum Durum { Haric, Dahil, Tevkifat, SatirIskonto, AltIskonto, Yuvarlama, Iptal }

        // Toplam, AraToplam, HesaplananKdv, TevkifatTutari, Yuvarlama, TLGenelToplam.
        [Theory]
        [InlineData(Durum.Haric, "100", "100", "18", "0", "0", "118")]
        [InlineData(Durum.Dahil, "100", "100", "18", "0", "0", "118")]        // VAT taken out of a VAT-inclusive line
        [InlineData(Durum.Tevkifat, "100", "100", "20", "10", "0", "120")]   // 5/10 of the VAT withheld
        [InlineData(Durum.SatirIskonto, "100", "90", "16.2", "0", "0", "106.2")]
        [InlineData(Durum.AltIskonto, "100", "100", "18", "0", "10", "108")] // invoice discount leaves the total through Yuvarlama
        [InlineData(Durum.Yuvarlama, "1", "1", "0.18", "0", "-0.01", "1.19")] // total follows the rounded line totals
        [InlineData(Durum.Iptal, "100", "100", "18", "0", "0", "118")]        // cancelled lines are left out (Hizli)
        public void AltToplamlar(Durum durum, string toplam, string araToplam, string kdv, string tevkifat, string yuvarlama, string genelToplam)
        {
            var dt = Kalemler();
            decimal altIskonto = 0;
            // In every row the expectations keep Yuvarlama = Toplam + HesaplananKdv -
            // TLGenelToplam. For example, AltIskonto gives 100 + 18 - 108 = 10, and Yuvarlama
            // gives 1 + 0.18 - 1.19 = -0.01.
            switch (durum)
            {
                case Durum.Haric: Kalem(dt, "Hariç", 100m, 18m, 18m, 118m); break;
                // A VAT-inclusive 118 at 18% gives Toplam 118 / 1.18 = 100 and VAT 18.
                case Durum.Dahil: Kalem(dt, "Dahil", 118m, 18m, 18m, 118m); break;
                // The withheld amount is 20 × 5 / 10 = 10, while TLGenelToplam stays 120.
                case Durum.Tevkifat: Kalem(dt, "Hariç", 100m, 20m, 20m, 120m, tevkifatPay: "5", tevkifatPayda: "10"); break;
                // A discount of 10 on 100 leaves AraToplam at 90 while Toplam stays 100; the VAT
                // of 16.2 is 18% of 90.
                case Durum.SatirIskonto: Kalem(dt, "Hariç", 100m, 18m, 16.2m, 106.2m, indirim: 10m); break;
                // The invoice discount reaches the routines as an argument, not through any row.
                case Durum.AltIskonto: Kalem(dt, "Hariç", 100m, 18m, 18m, 118m); altIskonto = 10m; break;
                case Durum.Yuvarlama: Kalem(dt, "Hariç", 1.005m, 18m, 0.1809m, 1.1859m); break;
                // The 40 line is cancelled, so the expected figures are those of the 100 line
                // alone.
                case Durum.Iptal: Kalem(dt, "Hariç", 100m, 18m, 18m, 118m); Kalem(dt, "Hariç", 40m, 18m, 7.2m, 47.2m, iptal: true); break;
            }

            // The cancelled-line case is checked only against AltToplamlariHesaplaHizli. Every
            // other case must come out the same from both routines.
            var sonuclar = durum == Durum.Iptal
                ? new[] { SelveNia.AltToplamlariHesaplaHizli(dt, altIskonto, Parametre) }
                : new[] { SelveNia.AltToplamlariHesapla(dt, altIskonto, Parametre), SelveNia.AltToplamlariHesaplaHizli(dt, altIskonto, Parametre) };
            foreach (var t in sonuclar)
            {
                Assert.Equal(E(toplam), D(t.txtToplam));
                Assert.Equal(E(araToplam), D(t.txtAraToplam));
                Assert.Equal(E(kdv), D(t.txtHesaplananKdv));
                Assert.Equal(E(tevkifat), D(t.txtTevkifatTutari));
                Assert.Equal(E(yuvarlama), D(t.Yuvarlama));
                Assert.Equal(E(genelToplam), D(t.txtTLGenelToplam));
            }
        }
    }
}
