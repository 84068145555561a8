using System.Windows.Forms;

namespace DrameRex
{
    /// <summary>
    /// Bulk invoice printing, opened from the document list. The first commit does not hold it
    /// and the tree tells nothing of what it shows: the plainest form under its title.
    /// </summary>
    public partial class FrmTopluFaturaYazdirma : Form
    {
        public FrmTopluFaturaYazdirma()
        {
            InitializeComponent();
        }
    }
}
