/*
 * Edits the module-to-field list of table ZorunluAlanlar in a grid. Load reads every row into
 * Alanlar, which the grid is bound to. Kaydet deletes all rows in the table and inserts the grid's
 * remaining rows one by one. Both steps go through the single SqlCommand the caller passes in,
 * using its connection. Any error is logged through YKHata.Kaydet rather than shown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;

namespace IDAyarlar
{
    /// <summary>
    /// Absent from the first commit. Edits the rows of table ZorunluAlanlar (Modul, Alan): the
    /// fields MineTra.ZorunluAlan requires to be filled in each module's screens.
    /// </summary>
    public class FrmZorunluAlanlar : XtraForm
    {
        /// <summary>
        /// Shared by Load and Kaydet. Each use clears its parameters and resets its type and text
        /// first, so nothing the caller left on it carries over.
        /// </summary>
        private readonly SqlCommand m_Sorgu;
        private DataGridView dgAlanlar;
        private SimpleButton btnKaydet;
        public DataTable Alanlar = new DataTable();

        public FrmZorunluAlanlar(SqlCommand Sorgu, SqlConnection Baglanti, SirketBilgileri Sirket, Yetki Yetki)
        {
            m_Sorgu = Sorgu;
            Name = "FrmZorunluAlanlar";
            Text = "Zorunlu Alanlar";
            dgAlanlar = new DataGridView();
            dgAlanlar.Dock = DockStyle.Fill;
            btnKaydet = new SimpleButton();
            btnKaydet.Text = "Kaydet";
            btnKaydet.Dock = DockStyle.Bottom;
            btnKaydet.Click += btnKaydet_Click;
            Controls.Add(dgAlanlar);
            Controls.Add(btnKaydet);
            Load += FrmZorunluAlanlar_Load;
        }

        private void FrmZorunluAlanlar_Load(object sender, EventArgs e)
        {
            try
            {
                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = CommandType.Text;
                m_Sorgu.CommandText = "SELECT Modul, Alan FROM ZorunluAlanlar";
                Alanlar.Clear();
                new SqlDataAdapter(m_Sorgu).Fill(Alanlar);
                dgAlanlar.DataSource = Alanlar;
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Replaces the table's rows with the grid's rows.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = CommandType.Text;
                // The table is rewritten in full: if the grid holds three live rows, the table
                // ends with exactly those three.
                m_Sorgu.CommandText = "DELETE FROM ZorunluAlanlar";
                m_Sorgu.ExecuteNonQuery();
                foreach (DataRow dr in Alanlar.Rows)
                {
                    // Rows removed in the grid stay in Rows marked Deleted, and reading their
                    // columns would throw, so they are skipped.
                    if (dr.RowState == DataRowState.Deleted) continue;
                    // Without this, the second pass would add a second @Modul and the insert would
                    // fail.
                    m_Sorgu.Parameters.Clear();
                    m_Sorgu.CommandText = "INSERT INTO ZorunluAlanlar (Modul, Alan) VALUES (@Modul, @Alan)";
                    m_Sorgu.Parameters.AddWithValue("@Modul", dr["Modul"]);
                    m_Sorgu.Parameters.AddWithValue("@Alan", dr["Alan"]);
                    m_Sorgu.ExecuteNonQuery();
                }
                // Reached only when every insert ran. It drops the Deleted rows and marks the rest
                // unchanged to match the table.
                Alanlar.AcceptChanges();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
