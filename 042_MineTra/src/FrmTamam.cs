using System.Windows.Forms;

namespace MineTra
{
    /// <summary>
    /// Message window with a single Tamam button, used for "done" notices.
    /// </summary>
    public partial class FrmTamam : Form
    {
        public FrmTamam(string mesaj)
        {
            InitializeComponent();
            lbMesaj.Text = mesaj;
        }

        private void btnTamam_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
