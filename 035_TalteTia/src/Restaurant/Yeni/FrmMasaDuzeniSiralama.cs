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
    /// Asks the column count and table height for the automatic table layout; uygula is true when
    /// Uygula is pressed.
    /// </summary>
    public partial class FrmMasaDuzeniSiralama : Form
    {
        public bool uygula = false;

        public FrmMasaDuzeniSiralama()
        {
            InitializeComponent();

        }

        private void btnUygula_Click(object sender, EventArgs e)
        {
            uygula = true;
            Close();
        }
    }
}
