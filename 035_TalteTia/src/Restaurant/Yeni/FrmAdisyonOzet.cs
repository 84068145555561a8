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
    /// Check summary (p_RestaurantAdisyonAdisyonOzetGetir) shown before the check is printed when print
    /// preview is on; Bilgi is true when the user goes on with printing.
    /// </summary>
    public partial class FrmAdisyonOzet : Form
    {
        public bool Bilgi = false;

        public FrmAdisyonOzet(DataTable dt)
        {
            InitializeComponent();
            gridControl1.DataSource = dt;
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            Bilgi = true;
            Close();
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Bilgi = false;
            Close();
        }
    }
}
