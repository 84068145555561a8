using System;
using System.Windows.Forms;

namespace TalteTia.Restaurant.Yeni
{
    /// <summary>
    /// Number pad for a quantity, price, discount or guest count. The caller sets the caption
    /// (lbBaslik), the starting value (txtMiktar), the decimals (OndalikParametresi) and the
    /// amount the value is checked against (tutar); Miktar holds the entered value once Tamam is
    /// pressed and stays empty when the dialog is closed otherwise.
    /// </summary>
    public partial class FrmRestaurantMiktar : Form
    {
        public string Miktar = "";
        public string OndalikParametresi = "2";
        public decimal tutar = 0;
        public int genislik = 0;

        public FrmRestaurantMiktar()
        {
            InitializeComponent();
        }

        private void FrmRestaurantMiktar_Load(object sender, EventArgs e)
        {
            if (genislik > 0)
                Width = genislik;
            txtMiktar.SelectAll();
            txtMiktar.Focus();
        }

        private void btnRakam_Click(object sender, EventArgs e)
        {
            string rakam = ((Control)sender).Text;
            string metin = txtMiktar.Text == "0" && rakam != "," ? "" : txtMiktar.Text;
            if (rakam == "," && (metin.Contains(",") || OndalikParametresi == "0"))
                return;
            txtMiktar.Text = metin + rakam;
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            txtMiktar.Text = txtMiktar.Text.Length > 1 ? txtMiktar.Text.Substring(0, txtMiktar.Text.Length - 1) : "0";
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            Miktar = Convert.ToString(txtMiktar.Text);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Miktar = "";
            Close();
        }
    }
}
