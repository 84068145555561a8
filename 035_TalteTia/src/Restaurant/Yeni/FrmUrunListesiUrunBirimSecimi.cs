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
    /// Pick list: the caller fills gridControl1; Birim holds the OlcuBirimi of the chosen row, or
    /// stays empty when nothing is chosen.
    /// </summary>
    public partial class FrmUrunListesiUrunBirimSecimi : Form
    {
        public string Birim = "";

        public FrmUrunListesiUrunBirimSecimi()
        {
            InitializeComponent();

        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle >= 0)
                Birim = Convert.ToString(gridView1.GetFocusedRowCellValue("OlcuBirimi"));
            Close();
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Birim = "";
            Close();
        }
    }
}
