using System.Windows.Forms;
using DevExpress.XtraTabbedMdi;
using Xunit;

namespace BRIRODOR.Tests
{
    public class WindowManagerTests
    {
        // Job: 007 AnaSayfa hands its tabbed MDI manager to WindowManager.init; every screen opens
        // through WindowManager.Context.Show as a tab, and opening a screen that is already open
        // brings the open one forward instead of a second copy.
        [Fact]
        public void Show_OpensTabOnce_ThenFocusesIt()
        {
            using (var anaSayfa = new Form { IsMdiContainer = true, Name = "AnaSayfa" })
            using (var manager = new XtraTabbedMdiManager())
            {
                manager.MdiParent = anaSayfa;
                anaSayfa.Show();
                WindowManager.init(anaSayfa, manager);
                WindowManagerBase wm = WindowManager.Context;

                var cariListe = new Form { Name = "FrmCariListesi", Text = "Cari Listesi" };
                wm.Show(cariListe);
                wm.Show(new Form { Name = "FrmStokListesi", Text = "Stok Listesi" });
                Application.DoEvents();
                var ikinci = new Form { Name = "FrmCariListesi" };
                wm.Show(ikinci);
                Application.DoEvents();

                Assert.Same(anaSayfa, cariListe.MdiParent);
                Assert.Null(ikinci.MdiParent);
                Assert.False(ikinci.Visible);
                Assert.Equal(2, anaSayfa.MdiChildren.Length);
                Assert.Equal(2, manager.Pages.Count);
                Assert.Same(cariListe, anaSayfa.ActiveMdiChild);
                Assert.Same(manager.Pages[cariListe], manager.SelectedPage);
                ikinci.Dispose();
            }
        }
    }
}
