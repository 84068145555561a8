using DevExpress.XtraWaitForm;

namespace NordaZo
{
    /// <summary>
    /// Wait form that splashScreenManager1 of SubeFaturaCek shows while a branch is copied.
    /// </summary>
    public partial class WaitForm1 : WaitForm
    {
        public WaitForm1()
        {
            InitializeComponent();
        }
    }
}
