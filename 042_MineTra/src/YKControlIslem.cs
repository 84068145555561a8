using System.Windows.Forms;

namespace MineTra
{
    /// <summary>
    /// Record toolbar of the entry screens: new, save, delete, cancel, refresh and back/forward. The screen wires each button's Click and turns them on and off as the record changes.
    /// </summary>
    public partial class YKControlIslem : UserControl
    {
        public YKControlIslem()
        {
            InitializeComponent();
        }
    }
}
