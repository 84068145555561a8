using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MineTra;
using MineTra.Fatura;
using MineTra.Genel;
using Xunit;

namespace AlveRo.Tests
{
    public class DepoTransferiTests
    {
        static FrmDepoTransferi Ekran(string lisans = "")
        {
            var sirket = new SirketBilgileri { LisansKodu = lisans, KullaniciAdi = "test" };
            var yetki = new Yetki { Lisans = new LisansYetki { Depo = true }, Depo = true };
            return new FrmDepoTransferi(FatIslem.DepoTransferi, Ortak.Sorgu(), new System.Data.SqlClient.SqlConnection(), sirket, yetki);
        }

                /// <summary>One line, as p_fat_BosSatir would shape it, bound to the grid.</summary>
        static GridView Satir(FrmDepoTransferi frm, string stokKod, string seri)
        {
            var dt = new DataTable();
            foreach (var c in new[] { "ID", "Sira", "StokKod", "StokIsim", "Seri", "Miktar", "TemelMiktar", "TemelBirim" })
                dt.Columns.Add(c);
            dt.Rows.Add(5, 1, stokKod, "Vida", seri, 2, 2, "AD");
            // Binding focuses the row, whose unit lookup goes to SQL Server for a stock code.
            Ortak.Pencereler(() => Ortak.Alan<GridControl>(frm, "grKalemler").DataSource = dt);
            return frm.gvKalemler;
        }

        // Job: the transfer screen opens as 007, 031 and 032 open it; its parameters are read through
        // p_StokParametreleri up to SQL Server and the failure goes to YKHata.Kaydet.
        [Fact]
        public void Ekran_AcilirVeParametreleriSunucudanOkur()
        {
            using (var frm = Ekran())
            {
                var pencereler = Ortak.Pencereler(() => frm.Show());
                Assert.Equal("Depo Transferi", frm.Text);
                Assert.Single(pencereler);
                Assert.StartsWith("FrmDepoTransferi_Load: ", pencereler[0]);
                var sorgu = Ortak.Alan<System.Data.SqlClient.SqlCommand>(frm, "Sorgu");
                Assert.Equal("p_StokParametreleri", sorgu.CommandText);
                Assert.Equal("DepoTransferi", sorgu.Parameters["@Modul"].Value);
            }
        }

        // The DEMO limit stays in force: under a DEMO licence the save first counts the documents
        // through its own query (up to SQL Server); any other licence goes straight to the save's
        // transaction on the shared connection.
        [Theory]
        [InlineData("DEMO", " Select count(*) Kontrol From Fatura F(NOLOCK) Where F.Silindi = 0 ")]
        [InlineData("ABC123", "")]
        public void Kaydet_DemoLisanstaBelgeSayisiniSayar(string lisans, string ilkSorgu)
        {
            using (var frm = Ekran(lisans))
            {
                var pencereler = Ortak.Pencereler(() => Ortak.Cagir(frm, "btnKaydet_Click", null, EventArgs.Empty));
                Assert.Equal(ilkSorgu, Ortak.Alan<System.Data.SqlClient.SqlCommand>(frm, "Sorgu").CommandText);
                Assert.Single(pencereler);
                Assert.StartsWith("btnKaydet_Click: ", pencereler[0]);
                // The DEMO count failed before the one-shot save latch was taken.
                Assert.Equal(lisans == "DEMO", Ortak.Alan<bool>(frm, "kayitIslemi"));
            }
        }

        // Quantity rule: zero or less is refused with a warning and becomes 1.
        [Theory]
        [InlineData(0, 1, true)]
        [InlineData(-3, 1, true)]
        [InlineData(4, 4, false)]
        public void Miktar_SifirVeAltiBireDoner(int girilen, int kalan, bool uyari)
        {
            using (var frm = Ekran())
            {
                var gv = Satir(frm, "", "H");
                gv.FocusedColumn = Ortak.Alan<GridColumn>(frm, "colMiktar");
                var e = new BaseContainerValidateEditorEventArgs(girilen);
                var pencereler = Ortak.Pencereler(() => Ortak.Cagir(frm, "gvKalemler_ValidatingEditor", gv, e));
                Assert.Equal(kalan, Convert.ToInt32(e.Value));
                Assert.Equal(uyari ? new[] { "Miktar sıfır geçilemez." } : new string[0], pencereler.ToArray());
            }
        }

        // Serial rule: a line whose Seri flag is "E" offers serial entry and opens ZalsaLor's serial
        // dialog for its stock in issue mode; "H" hides the button and opens nothing.
        [Theory]
        [InlineData("E", true)]
        [InlineData("H", false)]
        public void Seri_YalnizcaSeriTakipliSatirdaAcilir(string seri, bool acilir)
        {
            using (var frm = Ekran())
            {
                Ortak.Pencereler(() => frm.Show());
                var gv = Satir(frm, "", seri);
                Ortak.Pencereler(() => Ortak.Cagir(frm, "gvKalemler_FocusedRowChanged", gv, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(-1, 0)));
                Assert.Equal(acilir, Ortak.Alan<SimpleButton>(frm, "btnSeriEkle").Visible);

                Satir(frm, "S1", seri);
                var pencereler = Ortak.Pencereler(() => Ortak.Cagir(frm, "btnSeriEkle_Click", null, EventArgs.Empty), "FrmSeriGirisi");
                // Issue mode: the dialog opens as "Seri Çıkışı".
                Assert.Equal(acilir, pencereler.Contains("Seri Çıkışı"));
            }
        }

        // Totals: VAT-inclusive lines give their VAT back out of the total, withholding is VAT x pay/payda.
        [Fact]
        public void AltToplamlar_KdvDahilVeTevkifat()
        {
            using (var frm = Ekran())
            {
                Ortak.Alan<GenelParametre>(frm, "stokParametre").OndalikFiyat = "2";
                var dt = frm.dtKalemler;
                foreach (var c in new[] { "StokKod", "StokIsim", "Tutar", "IndirimTutari", "KdvTutari", "KdvDahil", "Kdv", "TevkifatPay", "TevkifatPayda" })
                    dt.Columns.Add(c);
                dt.Rows.Add("A", "Vida", "118", "0", "18", "Dahil", "18", "", "");
                dt.Rows.Add("B", "Somun", "200", "20", "36", "Hariç", "20", "5", "10");
                dt.Rows.Add("", "", "", "", "", "", "", "", "");
                Ortak.Pencereler(() => Ortak.Alan<GridControl>(frm, "grKalemler").DataSource = dt);
                Ortak.Cagir(frm, "AltToplamlariHesapla");
                Func<string, decimal> kutu = ad => Convert.ToDecimal(Ortak.Alan<TextEdit>(frm, ad).Text);
                Assert.Equal(300m, kutu("txtToplam"));
                Assert.Equal(280m, kutu("txtAraToplam"));
                Assert.Equal(54m, kutu("txtHesaplananKdv"));
                Assert.Equal(18m, kutu("txtTevkifatTutari"));
                Assert.Equal(316m, kutu("txtTLGenelToplam"));
            }
        }

        // A VAT-exclusive line of 1000 with 10 % in the first discount and the other
        // discount cells left empty, as in a new row, gets its discount: 100 off, 900 left.
        [Fact]
        public void KdvHaricIndirim_BosIskontoSifirSayilir()
        {
            using (var frm = Ekran())
            {
                var dt = new DataTable();
                foreach (var c in new[] { "StokKod", "Tutar", "Iskonto1", "Iskonto2", "Iskonto3", "Iskonto4", "Iskonto5", "Iskonto6", "IndirimTutari", "IndirimliTutar" })
                    dt.Columns.Add(c);
                dt.Rows.Add("", 1000, 10, "", "", "", "", "");
                Ortak.Pencereler(() => Ortak.Alan<GridControl>(frm, "grKalemler").DataSource = dt);
                Ortak.Cagir(frm, "StokIndirimHesapla_KdvHaric");
                Assert.Equal(100m, Convert.ToDecimal(dt.Rows[0]["IndirimTutari"]));
                Assert.Equal(900m, Convert.ToDecimal(dt.Rows[0]["IndirimliTutar"]));
            }
        }

        // A line set to a foreign currency while no rate is known (rate 0) keeps its
        // foreign amounts unset instead of failing with a division by zero.
        [Fact]
        public void DovizliSatir_KurSifirkenHataVermez()
        {
            using (var frm = Ekran())
            {
                var dt = new DataTable();
                foreach (var c in new[] { "StokKod", "DovizKod", "Kur", "Fiyat", "Tutar", "DovizFiyat", "DovizTutar" })
                    dt.Columns.Add(c);
                dt.Rows.Add("", "USD", "", 100, 100);
                Ortak.Pencereler(() => Ortak.Alan<GridControl>(frm, "grKalemler").DataSource = dt);
                Ortak.Cagir(frm, "SatirDovizHesapla");
                Assert.Equal(0m, Convert.ToDecimal(dt.Rows[0]["Kur"]));
            }
        }
    }
}
