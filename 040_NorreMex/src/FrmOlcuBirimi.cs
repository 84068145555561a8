/*
 * Lists the rows of Birimler in a grid and saves the code and name boxes, either as a new row or
 * over the row last double-clicked. The field ID carries the mode between handlers. The grid
 * double-click sets it from the focused row, Yeni sets it back to -1, and the save handler picks
 * insert or update from its sign. Every statement runs on the one SqlCommand the caller passes in.
 * Errors go to YKHata.Kaydet instead of being shown.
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
    /// Definition of the units of measure (table Birimler): lists them and saves a new unit, or the
    /// one double-clicked in the list. A caller may fill txtKod before the window opens.
    /// The user name is taken as the callers pass it; Birimler keeps no user column.
    /// </summary>
    public partial class FrmOlcuBirimi : Form
    {
        /// <summary>
        /// Shared command from the caller; this window never creates or disposes it and only swaps
        /// its text, type and parameters.
        /// </summary>
        private SqlCommand Sorgu;
        /// <summary>
        /// -1 while a new row is entered, else the BirimID being edited.
        /// </summary>
        private int ID = -1;

        public FrmOlcuBirimi(SqlCommand sorgu, string kullanici)
        {
            InitializeComponent();
            Sorgu = sorgu;
        }

        private void FrmOlcuBirimi_Load(object sender, EventArgs e)
        {
            Listele();
        }

        private void Listele()
        {
            try
            {
                // The command is shared, so parameters left by a save would still hang on it;
                // clearing them and resetting the type keeps the select independent of the last
                // use.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select BirimID, BirimKodu, BirimAdi From Birimler";
                DataTable dt = new DataTable();
                new SqlDataAdapter(Sorgu).Fill(dt);
                grKayitlar.DataSource = dt;
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the code is required, and whitespace counts as empty: "  " trims to length 0,
            // so the save stops here with ID unchanged.
            if (txtKod.Text.Trim().Length == 0)
            {
                MessageBox.Show("Birim kodu boş olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // ID below zero inserts; otherwise the row with that BirimID is overwritten. @ID
                // is added in both cases, and the insert text does not refer to it.
                Sorgu.CommandText = ID < 0
                    ? "Insert Into Birimler (BirimKodu, BirimAdi) Values (@BirimKodu, @BirimAdi)"
                    : "Update Birimler Set BirimKodu = @BirimKodu, BirimAdi = @BirimAdi Where BirimID = @ID";
                Sorgu.Parameters.AddWithValue("@BirimKodu", txtKod.Text.Trim());
                Sorgu.Parameters.AddWithValue("@BirimAdi", txtIsim.Text.Trim());
                Sorgu.Parameters.AddWithValue("@ID", ID);
                Sorgu.ExecuteNonQuery();
                // Yeni runs before Listele so ID is back to -1 and the next save inserts; an
                // exception skips both, leaving boxes and ID as they were.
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
            // Negative handles are not data rows; values are read by field name from the table
            // Listele bound, e.g. BirimID 7 makes the next save update row 7.
            if (gvKayitlar.FocusedRowHandle >= 0)
            {
                ID = Convert.ToInt32(gvKayitlar.GetRowCellValue(gvKayitlar.FocusedRowHandle, "BirimID"));
                txtKod.Text = Convert.ToString(gvKayitlar.GetRowCellValue(gvKayitlar.FocusedRowHandle, "BirimKodu"));
                txtIsim.Text = Convert.ToString(gvKayitlar.GetRowCellValue(gvKayitlar.FocusedRowHandle, "BirimAdi"));
            }
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
    }
}
