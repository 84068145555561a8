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
    /// Shows the description of a product on the check.
    /// </summary>
    public partial class UrunAciklamaGoster : Form
    {

        public UrunAciklamaGoster()
        {
            InitializeComponent();

        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
