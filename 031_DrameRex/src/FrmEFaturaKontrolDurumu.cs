using System;
using System.Windows.Forms;

namespace DrameRex
{
    /// <summary>
    /// Shows the e-document checks a save failed, one per line, as FrmFatura collects them.
    /// Absent from the first commit.
    /// </summary>
    public partial class FrmEFaturaKontrolDurumu : Form
    {
        public string HataDurumu;

        public FrmEFaturaKontrolDurumu()
        {
            InitializeComponent();
        }

        private void FrmEFaturaKontrolDurumu_Load(object sender, EventArgs e)
        {
            txtHataDurumu.Text = Convert.ToString(HataDurumu).Trim().Replace("\n", Environment.NewLine);
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
