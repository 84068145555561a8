using System.Windows.Forms;

namespace LanriTia
{
    /// <summary>
    /// Panel screen of the Getir window, opened by its Panel button. The first commit does not
    /// hold this screen; it opens under its title only.
    /// </summary>
    public partial class FrmPanel : Form
    {
        public FrmPanel()
        {
            InitializeComponent();
        }
    }
}
