/*
 * Empty-document placeholder control holding a single new-report button.
 */
using DevExpress.XtraEditors;

namespace Galbelix.ReportOffice.Core.Forms
{
    public partial class DocumentHost : XtraUserControl
    {
        public DocumentHost()
        {
            InitializeComponent();
        }
    }
}
