/*
 * Shows the product name with its unit price and keeps lblTutar showing the line total as the
 * weight is typed. On Tamam it parses the weight into frmmiktar and closes, so a caller reads
 * frmmiktar after the form has closed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;
using MineTra.Pos;

namespace TalteTia.Restaurant.Yeni.YeniController
{
    /// <summary>
    /// Weight entry for a scale product sold by barcode: shows the product and its unit price and
    /// hands back the weight in frmmiktar (0 when closed without one).
    /// </summary>
    public partial class FrmTeraziUrunuRest : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;
        private FrmRestaurant anaForm;
        private decimal Fiyat;
        public decimal frmmiktar = 0;

        public FrmTeraziUrunuRest(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki _yetki, FrmRestaurant _anaForm, decimal _fiyat, string _stokIsim)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            yetki = _yetki;
            anaForm = _anaForm;
            Fiyat = _fiyat;
            lblUrun.Text = _stokIsim + "  (" + string.Format("{0:N2}", _fiyat) + ")";
        }

        private void txtMiktar_EditValueChanged(object sender, EventArgs e)
        {
            decimal miktar;
            // If the text does not parse, lblTutar keeps the last valid total. For example, under
            // a comma-decimal culture, "1,5" at price 40 shows 60,00.
            if (decimal.TryParse(txtMiktar.Text, out miktar))
                lblTutar.Text = string.Format("{0:N2}", miktar * Fiyat);
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            decimal miktar;
            // Text that does not parse gives 0, the same value as closing the form without
            // pressing Tamam.
            frmmiktar = decimal.TryParse(txtMiktar.Text, out miktar) ? miktar : 0;
            Close();
        }
    }
}
