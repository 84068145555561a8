/*
 * Lists the rows of the Ulkeler table in a grid and saves one country at a time through a single
 * SqlCommand handed in by the caller. Loading the form fills the grid, and double-clicking a row
 * copies it into the two text boxes and switches the form to edit mode through ID. Saving inserts
 * or updates depending on ID, then resets the form and reloads the grid. Every method clears and
 * rewrites the shared command before using it, so no method depends on what another left in it.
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
    /// Definition of the countries (table Ulkeler): lists them and saves a new country, or the one
    /// double-clicked in the list.
    /// </summary>
    public partial class FrmUlkeEkle : Form
    {
        /// <summary>
        /// Shared with the caller and reused by every query here; ExecuteNonQuery needs its
        /// connection to be open already.
        /// </summary>
        private SqlCommand Sorgu;
        /// <summary>
        /// -1 while a new row is entered, else the UlkelerID being edited.
        /// </summary>
        private int ID = -1;

        public FrmUlkeEkle(SqlCommand sorgu)
        {
            InitializeComponent();
            Sorgu = sorgu;
        }

        private void FrmUlkeEkle_Load(object sender, EventArgs e)
        {
            Listele();
        }

        private void Listele()
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select UlkelerID, UlkeKod, UlkeIsim From Ulkeler";
                DataTable dt = new DataTable();
                new SqlDataAdapter(Sorgu).Fill(dt);
                grKayitlar.DataSource = dt;
            }
            catch (Exception ex)
            {
                // Failures are logged through YKHata.Kaydet instead of being rethrown, so the form
                // stays open and the grid keeps its old data.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the name is required; an empty code is saved as an empty string.
            if (txtIsim.Text.Trim().Length == 0)
            {
                MessageBox.Show("Ülke ismi boş olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = ID < 0
                    ? "Insert Into Ulkeler (UlkeKod, UlkeIsim) Values (@UlkeKod, @UlkeIsim)"
                    : "Update Ulkeler Set UlkeKod = @UlkeKod, UlkeIsim = @UlkeIsim Where UlkelerID = @ID";
                Sorgu.Parameters.AddWithValue("@UlkeKod", txtKod.Text.Trim());
                Sorgu.Parameters.AddWithValue("@UlkeIsim", txtIsim.Text.Trim());
                // Added in both cases; the insert statement does not reference it.
                Sorgu.Parameters.AddWithValue("@ID", ID);
                Sorgu.ExecuteNonQuery();
                // Resetting ID to -1 first means the next save inserts a new row instead of
                // updating the row just saved again.
                Yeni();
                Listele();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnYeni_ItemClick(object sender, ItemClickEventArgs e)
        {
            Yeni();
        }

        private void Yeni()
        {
            ID = -1;
            txtKod.Text = "";
            txtIsim.Text = "";
            txtKod.Focus();
        }

        private void gvKayitlar_DoubleClick(object sender, EventArgs e)
        {
            // Negative handles, such as when no data row is focused, are ignored.
            if (gvKayitlar.FocusedRowHandle >= 0)
            {
                ID = Convert.ToInt32(gvKayitlar.GetRowCellValue(gvKayitlar.FocusedRowHandle, "UlkelerID"));
                txtKod.Text = Convert.ToString(gvKayitlar.GetRowCellValue(gvKayitlar.FocusedRowHandle, "UlkeKod"));
                txtIsim.Text = Convert.ToString(gvKayitlar.GetRowCellValue(gvKayitlar.FocusedRowHandle, "UlkeIsim"));
            }
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
    }
}
