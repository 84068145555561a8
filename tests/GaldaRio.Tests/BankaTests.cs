using System;
using System.Linq;
using System.Windows.Forms;
using BRIRODOR;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Xunit;

namespace GaldaRio.Tests
{
    public class BankaTests
    {
        // The branch tab needs a chosen bank: without one the user is warned and sent back to
        // the bank tab.
        [Fact]
        public void SubeSekmesi_BankaSecilmedenAcilmaz()
        {
            using (Ortak.AnaSayfa())
            {
                var frm = new FrmBanka(Ortak.Sorgu(), Ortak.Sirket(), Ortak.Yetki());
                Ortak.Pencereler(() => WindowManager.Context.Show(frm));
                var sekmeler = Ortak.Alan<XtraTabControl>(frm, "xtraTabControl1");

                Exception ex = null;
                var pencereler = Ortak.Pencereler(() => ex = Record.Exception(() => sekmeler.SelectedTabPage = Ortak.Alan<XtraTabPage>(frm, "tabSube")));

                Assert.Equal("Lütfen önce bir banka seçiniz.", pencereler.First());
                // Going back reloads the bank's branches, which needs the server.
                Assert.IsType<System.Data.SqlClient.SqlException>(ex);
                Assert.Same(Ortak.Alan<XtraTabPage>(frm, "tabBanka"), sekmeler.SelectedTabPage);
                frm.Dispose();
            }
        }

        // Job: the bank screen's "Banka Hareketleri" button opens the chosen account's movements
        // in FrmBankaHareketi, as a tab of the main window.
        [Fact]
        public void BankaHareketleriDugmesi_SeciliHesabinHareketleriniAcar()
        {
            using (var ana = Ortak.AnaSayfa())
            {
                var frm = new FrmBanka(Ortak.Sorgu(), Ortak.Sirket(), Ortak.Yetki());
                Ortak.Pencereler(() => WindowManager.Context.Show(frm));
                Ortak.Alan<TextEdit>(frm, "txtHesapKodu").Tag = 3;

                Ortak.Pencereler(() => Ortak.Tikla(frm, "btnBankaHareketi_ItemClick"));

                Assert.Contains(ana.MdiChildren, f => f is FrmBankaHareketi && f.Visible);
                frm.Dispose();
            }
        }

        // An account opened from a list loads that account, whichever row was focused before.
        [Fact]
        public void ListedenKayitGetir_IstenenHesabiYukler()
        {
            using (Ortak.AnaSayfa())
            {
                var frm = new FrmBanka(Ortak.Sorgu(), Ortak.Sirket(), Ortak.Yetki());
                Ortak.Pencereler(() => WindowManager.Context.Show(frm));
                // The account tab is open (entering it loads the lists from the server).
                Ortak.Alan<TextEdit>(frm, "txtBankaAdi").Tag = Ortak.Alan<TextEdit>(frm, "txtSubeKodu").Tag = "1";
                Record.Exception(() => Ortak.Alan<XtraTabControl>(frm, "xtraTabControl1").SelectedTabPageIndex = 2);
                var t = new System.Data.DataTable();
                t.Columns.Add("ID", typeof(int)); t.Columns.Add("HesapAdi"); t.Columns.Add("Kilitli", typeof(bool)); t.Columns.Add("AcilisTarihi", typeof(DateTime));
                t.Rows.Add(4, "Vadesiz", false, DateTime.Today); t.Rows.Add(9, "Maaş", false, DateTime.Today);
                Ortak.Alan<DevExpress.XtraGrid.GridControl>(frm, "grHesaplar").DataSource = t;

                Ortak.Pencereler(() => Record.Exception(() => frm.ListedenKayitGetir(9, "Hesap", 0)));

                Assert.Equal(9, Ortak.Alan<TextEdit>(frm, "txtHesapKodu").Tag);
                Assert.Equal("Maaş", Ortak.Alan<TextEdit>(frm, "txtHesapAdi").Text);
                frm.Dispose();
            }
        }

        // With a POS terminal or a credit card chosen on its sub-tab, the movements asked for are
        // those of that terminal or card, not of the account chosen on the account tab.
        [Theory]
        [InlineData(1, "txtPos_PosTanimi")]
        [InlineData(2, "txtKrediKarti_Tanimi")]
        public void BankaHareketleriDugmesi_PosVeKartinHareketleriniIster(int sekme, string tanim)
        {
            using (Ortak.AnaSayfa())
            {
                var s = Ortak.Sorgu();
                var frm = new FrmBanka(s, Ortak.Sirket(), Ortak.Yetki());
                Ortak.Pencereler(() => WindowManager.Context.Show(frm));
                // Entering the sub-tab reloads its lists, which needs the server.
                Record.Exception(() => Ortak.Alan<XtraTabControl>(frm, "tabAltTabControl").SelectedTabPageIndex = sekme);
                Ortak.Alan<TextEdit>(frm, "txtHesapKodu").Tag = 3;
                Ortak.Alan<TextEdit>(frm, tanim).Tag = 8;

                Ortak.Pencereler(() => Ortak.Tikla(frm, "btnBankaHareketi_ItemClick"));

                Assert.Equal("p_BankaHareketleriGetir", s.CommandText);
                Assert.Equal(8, s.Parameters["@HesapID"].Value);
                frm.Dispose();
            }
        }
    }
}
