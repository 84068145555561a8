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
    /// Totals of the tables. Absent from the first commit: the plainest form under its title.
    /// </summary>
    public partial class FrmMasaToplamlari : Form
    {
        private SqlCommand Sorgu;

        public FrmMasaToplamlari(SqlCommand sorgu)
        {
            InitializeComponent();
            Sorgu = sorgu;
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
