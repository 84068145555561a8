/*
 * Fills a read-only grid with the rows a stored procedure returns when the window loads; the only
 * other action closes the window.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MineTra.Hata;

namespace NorreMex
{
    /// <summary>
    /// The appointment slip statuses that 051 FrmServisRandevuKaydi offers, listed through
    /// p_RandevuFisDurumulariGetir. The tree names no table for them, so the window lists and does
    /// not save.
    /// </summary>
    public partial class FrmFisDurumTanimlamaRandevu : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;

        public FrmFisDurumTanimlamaRandevu(SqlCommand sorgu, SqlConnection baglanti)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
        }

        private void FrmFisDurumTanimlamaRandevu_Load(object sender, EventArgs e)
        {
            try
            {
                // The command comes from the caller and may still carry parameters and text from
                // earlier use, so it is reset and switched to stored-procedure mode before
                // filling.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_RandevuFisDurumulariGetir";
                DataTable dt = new DataTable();
                new SqlDataAdapter(Sorgu).Fill(dt);
                grKayitlar.DataSource = dt;
            }
            catch (Exception ex)
            {
                // Failures go only to YKHata.Kaydet, with the command, time, form and method
                // names, version and exception; the grid then stays empty.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
    }
}
