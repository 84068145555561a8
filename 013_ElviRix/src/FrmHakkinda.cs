using System.Windows.Forms;

namespace ElviRix
{
    /// <summary>
    /// The about box: the program's name and version.
    /// </summary>
    public partial class FrmHakkinda : Form
    {
        public FrmHakkinda()
        {
            InitializeComponent();
            lblSurum.Text = "Sürüm " + Application.ProductVersion;
        }

        private void btnKapat_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
