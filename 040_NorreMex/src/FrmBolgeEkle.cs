/*
 * Lists the regions in a grid and adds or renames one through a single text box, running every
 * query on one command object. A double-click loads a row and its ID into the editor; saving
 * inserts or updates by that ID, then clears the editor and reloads the grid.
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
    /// Definition of the regions (table Bolgeler): lists them and saves a new region, or the one
    /// double-clicked in the list.
    /// </summary>
    public partial class FrmBolgeEkle : Form
    {
        /// <summary>
        /// Supplied by the caller and reused by every query here, so each use first clears its
        /// parameters and resets its type and text.
        /// </summary>
        private SqlCommand Sorgu;
        /// <summary>
        /// -1 while a new row is entered, else the ID being edited.
        /// </summary>
        private int ID = -1;

        public FrmBolgeEkle(SqlCommand sorgu)
        {
            InitializeComponent();
            Sorgu = sorgu;
        }

        private void FrmBolgeEkle_Load(object sender, EventArgs e)
        {
            Listele();
        }

        private void Listele()
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select ID, Bolge From Bolgeler";
                DataTable dt = new DataTable();
                new SqlDataAdapter(Sorgu).Fill(dt);
                grKayitlar.DataSource = dt;
            }
            catch (Exception ex)
            {
                // Failures are only handed to YKHata.Kaydet; the grid keeps whatever it showed
                // before.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Whitespace-only input counts as empty, and the saved value is trimmed, so "  Ege "
            // is stored as "Ege".
            if (txtIsim.Text.Trim().Length == 0)
            {
                MessageBox.Show("Bölge boş olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // After double-clicking the row with ID 7, ID is 7 and row 7 is updated; after
                // Yeni it is -1 and a row is inserted.
                Sorgu.CommandText = ID < 0
                    ? "Insert Into Bolgeler (Bolge) Values (@Bolge)"
                    : "Update Bolgeler Set Bolge = @Bolge Where ID = @ID";
                Sorgu.Parameters.AddWithValue("@Bolge", txtIsim.Text.Trim());
                Sorgu.Parameters.AddWithValue("@ID", ID);
                Sorgu.ExecuteNonQuery();
                // Resetting first makes the next save an insert; if the statement throws, neither
                // step runs and the typed name and ID stay for another try.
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
            txtIsim.Text = "";
            txtIsim.Focus();
        }

        private void gvKayitlar_DoubleClick(object sender, EventArgs e)
        {
            // Negative handles are not data rows, so nothing is loaded from them.
            if (gvKayitlar.FocusedRowHandle >= 0)
            {
                ID = Convert.ToInt32(gvKayitlar.GetRowCellValue(gvKayitlar.FocusedRowHandle, "ID"));
                txtIsim.Text = Convert.ToString(gvKayitlar.GetRowCellValue(gvKayitlar.FocusedRowHandle, "Bolge"));
            }
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
    }
}
