using System.Windows.Forms;

namespace MineTra.MyControls
{
    /// <summary>
    /// Save, delete and save-as-new buttons of one section of a definition screen; the screen wires each Click.
    /// </summary>
    public partial class YKIslem : UserControl
    {
        public YKIslem()
        {
            InitializeComponent();
        }
    }
}
