/*
 * Loads the currency list when the form opens. The constructor keeps the command, connection and
 * permission object handed in by the caller. The Load handler then reuses that command to run
 * p_Dovizler and binds the resulting table to grDovizler.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using MineTra;
using MineTra.Hata;

namespace FenteLor
{
    /// <summary>
    /// Currency definitions: lists the rows of Dovizler through p_Dovizler. Absent from the first
    /// commit; written only as far as its caller (007 FormAc(frmDoviz)) and the tree tell.
    /// </summary>
    public partial class FrmDoviz : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private Yetki yetki;

        public FrmDoviz(SqlCommand sorgu, SqlConnection baglanti, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            this.yetki = yetki;
        }

        private void FrmDoviz_Load(object sender, EventArgs e)
        {
            try
            {
                // The command comes from the caller and may still hold parameters from an earlier
                // query, so they are cleared before the stored procedure is set.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_Dovizler";
                using (DataTable dt = new DataTable())
                {
                    SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                    da.Fill(dt);
                    grDovizler.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                // A failed load is only logged, so the form still opens, with no table bound to
                // the grid.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name,
                     Application.ProductVersion.ToString(), ex.Message, ex.ToString());
            }
        }
    }
}
