// Stand-in for DevExpress XtraSplashScreen: the base of splash forms; commands sent through the manager reach ProcessCommand.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreen : XtraForm
    {
        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
        }

        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
}
