using System;
using System.Windows.Forms;

namespace JalmeDex
{
    /// <summary>
    /// Asks the quantity of a stock line. The caller fills txtMiktar, shows the form modally and
    /// reads miktar after it closes.
    /// </summary>
    public partial class FrmRehStokMiktar : Form
    {
        /// <summary>
        /// miktar stays 0 when the form is closed without confirming, or when the text is not a
        /// number.
        /// </summary>
        public decimal miktar = 0;
        /// <summary>
        /// Set by the caller before the form is shown; the tree shows nothing that reads it.
        /// </summary>
        public bool Beklet = false;

        public FrmRehStokMiktar()
        {
            InitializeComponent();
        }

        private void Onayla()
        {
            decimal.TryParse(txtMiktar.Text, out miktar);
            Close();
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            Onayla();
        }

        private void txtMiktar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                Onayla();
        }
    }
}
