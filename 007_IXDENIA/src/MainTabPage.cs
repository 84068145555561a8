using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IXDENIA
{
    /// <summary>
    /// The "Ana Sayfa" tab. Absent from the first commit; the main window shows it as the first
    /// MDI tab, hides the Restaurant (tileItem5) and quick-sale (tileItem6) tiles and the custom
    /// report tiles (Tl_OzelRapor) by the user's rights, and puts the calendar into pnlTakvim.
    /// </summary>
    public class MainTabPage : XtraForm
    {
        public TileControl tlModuller;
        public TileGroup tileGroup1;
        public TileItem tileItem5;
        public TileItem tileItem6;
        public TileControl Tl_OzelRapor;
        public Panel pnlTakvim;

        public MainTabPage()
        {
            Text = "Ana Sayfa";
            tileItem5 = new TileItem();
            tileItem5.Name = "tileItem5";
            tileItem5.Text = "Restaurant";
            tileItem6 = new TileItem();
            tileItem6.Name = "tileItem6";
            tileItem6.Text = "Hızlı Satış";
            tileGroup1 = new TileGroup();
            tileGroup1.Items.Add(tileItem5);
            tileGroup1.Items.Add(tileItem6);
            tlModuller = new TileControl();
            tlModuller.Groups.Add(tileGroup1);
            tlModuller.Dock = DockStyle.Top;
            tlModuller.Height = 140;
            Tl_OzelRapor = new TileControl();
            Tl_OzelRapor.Name = "Tl_OzelRapor";
            Tl_OzelRapor.Dock = DockStyle.Top;
            Tl_OzelRapor.Height = 140;
            pnlTakvim = new Panel();
            pnlTakvim.Dock = DockStyle.Fill;
            Controls.Add(pnlTakvim);
            Controls.Add(Tl_OzelRapor);
            Controls.Add(tlModuller);
        }
    }
}
