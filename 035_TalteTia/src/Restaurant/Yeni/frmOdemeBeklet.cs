using DevExpress.XtraWaitForm;

namespace TalteTia.Restaurant.Yeni
{
    /// <summary>Wait form shown by the splash-screen manager while a login or payment runs.</summary>
    public partial class frmOdemeBeklet : WaitForm
    {
        public frmOdemeBeklet()
        {
            InitializeComponent();
        }
    }
}
