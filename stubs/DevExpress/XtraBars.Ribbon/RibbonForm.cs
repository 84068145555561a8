// Stand-in for DevExpress XtraBars.Ribbon: a form carrying a ribbon and a ribbon status bar.
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public bool AllowFormGlass { get; set; }
        public bool AllowDisplayRibbon { get; set; } = true;
    }
}
