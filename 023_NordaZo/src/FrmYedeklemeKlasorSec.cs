using System;
using System.Windows.Forms;

namespace NordaZo
{
    /// <summary>
    /// Asks for the folder the company database is backed up to. SubeFaturaCek.BackupDatabase
    /// gives btnOk its DialogResult and reads txtYedeklemeFilePath after the dialog closes.
    /// </summary>
    public partial class FrmYedeklemeKlasorSec : Form
    {
        public FrmYedeklemeKlasorSec()
        {
            InitializeComponent();
        }

        private void btnKlasorSec_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = txtYedeklemeFilePath.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    txtYedeklemeFilePath.Text = dialog.SelectedPath;
            }
        }
    }
}
