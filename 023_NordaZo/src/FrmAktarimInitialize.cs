using System.Windows.Forms;

namespace NordaZo
{
    /// <summary>
    /// Opened by the "Ayarları Düzenle" button of SubeFaturaCekmeAyarlari's own-server panel with
    /// no arguments; absent from the first commit, and the tree tells nothing more of what it holds.
    /// </summary>
    public partial class FrmAktarimInitialize : Form
    {
        public FrmAktarimInitialize()
        {
            InitializeComponent();
        }
    }
}
