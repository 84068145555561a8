using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Xunit;

namespace FenroTro.Tests
{
    public class TaksitIslemleriTests
    {
        // Job: the instalment screen is built by 007's menu constructor; its load goes up to SQL
        // Server with the first saved grid layout it reads, and has no handler of its own.
        [Fact]
        public void Acilis_IlkSorgusuSunucuyaKadarGider()
        {
            var sorgu = Ortak.Sorgu();
            using (var frm = new FrmTaksitIslemleri(sorgu, sorgu.Connection, Ortak.Sirket(), new MineTra.Yetki()))
            {
                var hata = Assert.Throws<TargetInvocationException>(() => Ortak.Isle(frm, "FrmTaksitIslemleri_Load"));
                Assert.IsType<InvalidOperationException>(hata.InnerException);
                Assert.Equal("Taksit İşlemleri", frm.Text);
                Assert.StartsWith("Select", sorgu.CommandText, StringComparison.OrdinalIgnoreCase);
                Assert.Contains("GridAyarlari", sorgu.CommandText);
                Assert.Equal("gvIslemler", sorgu.Parameters["@Kontrol"].Value);
            }
        }

        // Job: the plan's late interest, remaining amounts and statuses come from the form's own
        // calculation on given rows: 3 % a month over 10 grace days, 1000 due 20 days ago gives 10
        // days of 1 a day.
        [Fact]
        public void Hesaplama_FaizKalanVeDurum()
        {
            var dt = new DataTable();
            dt.Columns.Add("Tarih", typeof(DateTime));
            foreach (string c in new[] { "Tutar", "Odenen", "FaizTutari", "FaizOdenen", "Kalan" }) dt.Columns.Add(c, typeof(decimal));
            dt.Columns.Add("GecenGun", typeof(int));
            dt.Columns.Add("TaksitDurumu", typeof(string));
            dt.Columns.Add("AvukatDurumu", typeof(int));
            DateTime simdi = DateTime.Now;
            dt.Rows.Add(simdi.AddDays(-20), 1000m, 0m, 0m, 0m, 0m, 0, "", 0);   // late: interest
            dt.Rows.Add(simdi.AddDays(-5), 500m, 200m, 0m, 0m, 0m, 0, "", 0);   // within grace: part paid
            dt.Rows.Add(simdi.AddDays(-40), 400m, 400m, 0m, 0m, 0m, 0, "", 0);  // paid: no interest
            dt.Rows.Add(simdi.AddDays(30), 300m, 0m, 0m, 0m, 0m, 0, "", 1);     // handed to a lawyer

            var sorgu = Ortak.Sorgu();
            using (var frm = new FrmTaksitIslemleri(sorgu, sorgu.Connection, Ortak.Sirket(), new MineTra.Yetki()))
            {
                Ortak.Alan<GridControl>(frm, "grTaksitDetayliListe").DataSource = dt;
                frm.TaksitFaizOrani = 3;
                frm.TaksitFaizGunu = 10;
                typeof(FrmTaksitIslemleri).GetMethod("FaizHesapla", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, null);
                frm.KalanHesaplama();
                frm.OdemeDurumuKontrol();
            }

            Assert.Equal(new object[] { 10m, 0m, 0m, 0m }, new object[] { dt.Rows[0]["FaizTutari"], dt.Rows[1]["FaizTutari"], dt.Rows[2]["FaizTutari"], dt.Rows[3]["FaizTutari"] });
            Assert.Equal(10, dt.Rows[0]["GecenGun"]);
            Assert.Equal(new object[] { 1010m, 300m, 0m, 300m }, new object[] { dt.Rows[0]["Kalan"], dt.Rows[1]["Kalan"], dt.Rows[2]["Kalan"], dt.Rows[3]["Kalan"] });
            Assert.Equal(new object[] { "Ödenmedi", "Kısmi Ödendi", "Ödendi", "Avukata Verildi" },
                new object[] { dt.Rows[0]["TaksitDurumu"], dt.Rows[1]["TaksitDurumu"], dt.Rows[2]["TaksitDurumu"], dt.Rows[3]["TaksitDurumu"] });
        }

        // Job: the screens the instalment window opens come up from its own handlers, each loading
        // its rows up to SQL Server, where the error is shown. (The others reload the window's
        // instalments when they close, which without a server fails outside any handler.)
        [Theory]
        [InlineData("btnFaturaIade_Click", "FrmTaksitliSatisListesi", "p_CariTaksitlerGetir")]
        [InlineData("btnAvukataVerilenTaksitListesi_ItemClick", "FrmAvukataVerilenTaksitListesi", "select C.CariKod")]
        public void Ekranlar_KendiIsleyicisindenAcilir(string isleyici, string ekran, string komut)
        {
            var sorgu = Ortak.Sorgu();
            using (var frm = new FrmTaksitIslemleri(sorgu, sorgu.Connection, Ortak.Sirket(), new MineTra.Yetki()))
            {
                var pencereler = Ortak.Pencereler(() => Ortak.Isle(frm, isleyici));
                Assert.Contains(ekran, pencereler);
                Assert.Contains("Hata", pencereler);
                Assert.StartsWith(komut, sorgu.CommandText);
            }
        }
    }
}
