/*
 * Maintains the Sehirler table: the grid lists every city, a double-click loads a row into the
 * text boxes, and the save button inserts or updates it. All database work goes through one
 * SqlCommand passed in by the caller, so each step clears its parameters and sets its own text
 * before running. The ID field chooses between Insert and Update. Yeni resets ID to -1 and empties
 * the boxes, and a successful save calls Yeni and then Listele, so the grid shows the change and
 * the next save starts a new row.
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
    /// Definition of the cities (table Sehirler): lists them and saves a new city, or the one
    /// double-clicked in the list.
    /// The user name is taken as the callers pass it; Sehirler keeps no user column.
    /// </summary>
    public partial class FrmSehirEkle : Form
    {
        /// <summary>
        /// This is the same command object the caller holds, and every method here reuses it, so it
        /// keeps the text and parameters of its last use until they are overwritten.
        /// </summary>
        private SqlCommand Sorgu;
        /// <summary>
        /// -1 while a new row is entered, else the SehirlerID being edited.
        /// </summary>
        private int ID = -1;

        public FrmSehirEkle(SqlCommand sorgu, string kullanici)
        {
            InitializeComponent();
            Sorgu = sorgu;
        }

        private void FrmSehirEkle_Load(object sender, EventArgs e)
        {
            Listele();
        }

        private void Listele()
        {
            try
            {
                // Clearing first drops any parameters left by a save or by the caller's own use of
                // the command.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select SehirlerID, SehirKod, SehirIsim, UlkeKodu From Sehirler";
                DataTable dt = new DataTable();
                // Each call binds a new table, which replaces the grid's data source, so a saved
                // row appears after Listele runs.
                new SqlDataAdapter(Sorgu).Fill(dt);
                grKayitlar.DataSource = dt;
            }
            catch (Exception ex)
            {
                // On failure the grid keeps its previous data, and the exception is handed to
                // YKHata.Kaydet with the time, form, method name and version.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the name is required, and trimming makes a name of spaces count as empty; the
            // code and country code may be blank.
            if (txtIsim.Text.Trim().Length == 0)
            {
                MessageBox.Show("İl ismi boş olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // For example, after a double-click on the row with SehirlerID 7, ID is 7 and the
                // Update runs with Where SehirlerID = 7; after Yeni, ID is -1 and a new row is
                // inserted.
                Sorgu.CommandText = ID < 0
                    ? "Insert Into Sehirler (SehirKod, SehirIsim, UlkeKodu) Values (@SehirKod, @SehirIsim, @UlkeKodu)"
                    : "Update Sehirler Set SehirKod = @SehirKod, SehirIsim = @SehirIsim, UlkeKodu = @UlkeKodu Where SehirlerID = @ID";
                Sorgu.Parameters.AddWithValue("@SehirKod", txtKod.Text.Trim());
                Sorgu.Parameters.AddWithValue("@SehirIsim", txtIsim.Text.Trim());
                Sorgu.Parameters.AddWithValue("@UlkeKodu", txtUlkeKodu.Text.Trim());
                // @ID is added in both cases, but only the Update text refers to it.
                Sorgu.Parameters.AddWithValue("@ID", ID);
                Sorgu.ExecuteNonQuery();
                // Yeni must run before the next save, because a stale ID would make that save
                // update the same row again.
                Yeni();
                Listele();
            }
            catch (Exception ex)
            {
                // A failed save leaves ID and the text boxes as they were, so pressing save again
                // retries the same row.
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
            txtUlkeKodu.Text = "";
            txtKod.Focus();
        }

        private void gvKayitlar_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means that no data row is focused, so nothing is loaded and ID
            // keeps its value.
            if (gvKayitlar.FocusedRowHandle >= 0)
            {
                ID = Convert.ToInt32(gvKayitlar.GetRowCellValue(gvKayitlar.FocusedRowHandle, "SehirlerID"));
                txtKod.Text = Convert.ToString(gvKayitlar.GetRowCellValue(gvKayitlar.FocusedRowHandle, "SehirKod"));
                txtIsim.Text = Convert.ToString(gvKayitlar.GetRowCellValue(gvKayitlar.FocusedRowHandle, "SehirIsim"));
                txtUlkeKodu.Text = Convert.ToString(gvKayitlar.GetRowCellValue(gvKayitlar.FocusedRowHandle, "UlkeKodu"));
            }
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
    }
}
