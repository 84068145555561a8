using System;
using System.Windows.Forms;

namespace TalteTia.Restaurant.Yeni.YeniController
{
    /// <summary>
    /// Asks the user for one line of text (a password, a note, a name) under the caption it is given;
    /// Bilgi holds what was entered once Tamam is pressed, and stays empty when the form is closed otherwise.
    /// </summary>
    public partial class FrmBilgiAl : Form
    {
        public string Bilgi { get; private set; } = "";

        public FrmBilgiAl(string baslik)
        {
            InitializeComponent();
            Text = baslik;
            lblBaslik.Text = baslik;
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            Bilgi = Convert.ToString(txtBilgi.Text);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
