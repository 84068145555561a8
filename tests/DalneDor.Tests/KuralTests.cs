using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using BRIRODOR;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DrameRex;
using MineTra.Fatura;
using Xunit;
using static DalneDor.Tests.Ortak;

namespace DalneDor.Tests
{
    public class KuralTests : IDisposable
    {
        public void Dispose() => HepsiniKapat();

        // FaturaAc picks the document window by its type code (DT the warehouse transfer); a code
        // with no case leaves the form null, and the failure is logged through YKHata.Kaydet.
        [Theory]
        [InlineData("SF", "SatisFaturasi")]
        [InlineData("AI", "AlisIrsaliyesi")]
        [InlineData("TK", "Teklif")]
        [InlineData("DT", "FrmDepoTransferi")]
        [InlineData("XX", null)]
        public void FaturaAc_TipKodunaGorePencereSecer(string kod, string ekran)
        {
            AnaSayfa();
            var pencereler = Pencereler(() => Gecis("Fatura", "FaturaAc", kod, 5, Sorgu(), Sorgu().Connection, Sirket(), Yetki()));
            if (ekran != null)
                Assert.True(Application.OpenForms[ekran] != null, string.Join(" | ", pencereler));
            else
                Assert.Equal(new[] { "FaturaAc: Object reference not set to an instance of an object" }, pencereler);
        }

        // ListeAc shares one list window and sets its list type from the view name; an unknown
        // view is logged.
        [Theory]
        [InlineData("DepoTransferi", FatIslem.DepoTransfer)]
        [InlineData("Siparis", FatIslem.Siparis)]
        [InlineData("Yok", null)]
        public void ListeAc_GorunumAdinaGoreListeTuruVerir(string tip, FatIslem? tur)
        {
            AnaSayfa();
            var pencereler = Pencereler(() => Gecis("Fatura", "ListeAc", tip, -1, Sorgu(), Sorgu().Connection, Sirket(), Yetki()));
            var frm = (FrmFaturaListesi)Application.OpenForms["FrmFaturaListesi"];
            if (tur != null)
                Assert.Equal(tur, frm.fatTru);
            else
            {
                Assert.Null(frm);
                Assert.Equal(new[] { "ListeAc: Object reference not set to an instance of an object" }, pencereler);
            }
        }

        // The bank transfer opens the movement whose Guid matches, not the row focused before.
        [Fact]
        public void BankaHavale_GuidiTutanHareketiAcar()
        {
            AnaSayfa();
            var k = Sorgu();
            var frm = new GaldaRio.Havale.FrmBankaHavale(k, k.Connection, Sirket(), Yetki());
            WindowManager.Context.Show(frm);
            var dt = new DataTable();
            dt.Columns.Add("IslemTarihi"); dt.Columns.Add("Tutar"); dt.Columns.Add("Aciklama"); dt.Columns.Add("Guid");
            dt.Rows.Add("01.05.2024", "10", "ilk", "g-1");
            dt.Rows.Add("02.05.2024", "20", "ikinci", "g-2");
            Alan<GridControl>(frm, "grHareketler").DataSource = dt;
            // The account lookup reaches SQL Server and fails; the listed movements stay.
            var pencereler = Pencereler(() => Gecis("Banka", "BankaHavaleHareketiniAc", k, k.Connection, Sirket(), "H-1", "g-2", Yetki()));
            Assert.Single(pencereler);
            Assert.Equal("20", Alan<TextEdit>(frm, "txtTutar").Text);
            Assert.Equal("ikinci", Alan<TextEdit>(frm, "txtAciklama").Text);
        }

        // 038's price statistics read the last purchase price by the stock code as a parameter, up
        // to SQL Server; the failure is logged and the dialog does not open.
        [Fact]
        public void StokIstatistik_SonAlisFiyatiniSorar()
        {
            var k = Sorgu();
            var pencereler = Pencereler(() => Gecis("Fatura", "StokIstatistik", "S-1", "Kalem", k, k.Connection, Sirket(), Yetki()), "FrmSonFiyatlar");
            Assert.Single(pencereler);
            Assert.StartsWith("StokIstatistik: ExecuteScalar requires an open", pencereler[0]);
            Assert.Contains("GC = 'G' and Tip = 'AF'", k.CommandText);
            Assert.Equal("S-1", k.Parameters["@StokKodu"].Value);
        }

        // 027's account transfer reads the transfer's rows by its reference number through
        // p_CariVirmanHareketiGetir; this method has no catch, so the caller gets the failure.
        [Fact]
        public void CariVirman_ReferansNumarasiylaSorar()
        {
            var k = Sorgu();
            var ex = Assert.Throws<TargetInvocationException>(() => Gecis("Cari", "CariVirmanAc", "V-9", k, k.Connection, Sirket(), Yetki()));
            Assert.IsType<InvalidOperationException>(ex.InnerException);
            Assert.Equal("p_CariVirmanHareketiGetir", k.CommandText);
            Assert.Equal(CommandType.StoredProcedure, k.CommandType);
            Assert.Equal("V-9", k.Parameters["@RefNo"].Value);
        }
    }
}
