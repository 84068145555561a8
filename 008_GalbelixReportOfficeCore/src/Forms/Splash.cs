using DevExpress.XtraSplashScreen;

namespace Galbelix.ReportOffice.Core.Forms
{
    /// <summary>
    /// Start-up splash shown while the designer window is being built.
    /// </summary>
    public partial class Splash : SplashScreen
    {
        public Splash()
        {
            InitializeComponent();
        }
    }
}
