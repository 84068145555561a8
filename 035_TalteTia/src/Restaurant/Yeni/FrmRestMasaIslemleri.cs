using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;
using MineTra.Pos;

namespace TalteTia.Restaurant.Yeni
{
    /// <summary>
    /// Size and rotation of the table chosen on the table map in design mode (the map fills the values).
    /// Uygula applies them to the chosen table and saves the layout.
    /// </summary>
    public partial class FrmRestMasaIslemleri : Form
    {
        private FrmRestaurant frm;

        public FrmRestMasaIslemleri(FrmRestaurant _frm)
        {
            InitializeComponent();
            frm = _frm;
        }

        private void btnUygula_Click(object sender, EventArgs e)
        {
            frm.uc.secilibutton.Width = Convert.ToDouble(txtGenislik.Value);
            frm.uc.secilibutton.Height = Convert.ToDouble(txtYukseklik.Value);
            frm.uc.secilibutton.RenderTransform = new System.Windows.Media.RotateTransform(RotateAyarla.Value);
            frm.uc.LocationAndWidthKaydet();
            Close();
        }
    }
}
