// Stand-in for DevExpress XtraBars.Ribbon: a form carrying a ribbon and a ribbon status bar; Ctrl+F1 minimizes or
// restores its ribbon.
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public bool AllowFormGlass { get; set; }
        public bool AllowDisplayRibbon { get; set; } = true;

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.F1) && Ribbon != null) { Ribbon.Minimized = !Ribbon.Minimized; return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
