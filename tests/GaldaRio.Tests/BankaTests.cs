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
    }
}
