/*
 * Edits districts through a SqlCommand the caller owns, and each query reuses it after clearing
 * its parameters. On load, every district is listed with its city name. A double-click copies a
 * row into the fields and sets ID. Kaydet then inserts or updates depending on ID, taking SehirID
 * and UlkeKodu from the Sehirler row whose name equals txtIl. A save that writes no row is
 * reported as a missing city and keeps the fields for correction. A successful save clears the
 * fields through Yeni and reloads the grid, and errors go to YKHata.Kaydet.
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
    /// Definition of the districts (table Ilceler): lists them with their city and saves a new
    /// district, or the one double-clicked in the list, under the city named in txtIl (its SehirID
    /// and UlkeKodu come from Sehirler).
    /// The user name is taken as the callers pass it; Ilceler keeps no user column.
    /// </summary>
    public partial class FrmIlceEkle : Form
    {
        /// <summary>
        /// Each query here changes this shared command's text, type and parameters, so after this
        /// form it holds the last query's state.
        /// </summary>
        private SqlCommand Sorgu;
        /// <summary>
        /// -1 while a new row is entered, else the IlceID being edited.
        /// </summary>
        private int ID = -1;

        public FrmIlceEkle(SqlCommand sorgu, string kullanici)
        {
            InitializeComponent();
            Sorgu = sorgu;
        }

        private void FrmIlceEkle_Load(object sender, EventArgs e)
        {
            Listele();
        }

        private void Listele()
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // The left join keeps districts whose SehirID matches no city; they are listed
                // with an empty city name.
                Sorgu.CommandText = "Select I.IlceID, S.SehirIsim, I.IlceIsim From Ilceler I Left Join Sehirler S On S.SehirlerID = I.SehirID";
                DataTable dt = new DataTable();
                new SqlDataAdapter(Sorgu).Fill(dt);
                // IlceID, SehirIsim and IlceIsim are the field names the grid columns and the
                // double-click handler use.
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
            // Only the district name is checked here; the city name is checked by the query below.
            if (txtIsim.Text.Trim().Length == 0)
            {
                MessageBox.Show("İlçe ismi boş olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Insert…Select writes a row only when some city has the name, and Top(1) limits
                // it to one row when several do. The update joins Sehirler in the same way, so it
                // needs both the ID row and a city with that name.
                Sorgu.CommandText = ID < 0
                    ? "Insert Into Ilceler (SehirID, UlkeKodu, IlceIsim) Select Top(1) S.SehirlerID, S.UlkeKodu, @IlceIsim From Sehirler S Where S.SehirIsim = @SehirIsim"
                    : "Update Ilceler Set SehirID = S.SehirlerID, UlkeKodu = S.UlkeKodu, IlceIsim = @IlceIsim From Sehirler S Where S.SehirIsim = @SehirIsim and Ilceler.IlceID = @ID";
                Sorgu.Parameters.AddWithValue("@SehirIsim", txtIl.Text.Trim());
                Sorgu.Parameters.AddWithValue("@IlceIsim", txtIsim.Text.Trim());
                // Both statements take the same three parameters, and the insert text does not
                // name @ID.
                Sorgu.Parameters.AddWithValue("@ID", ID);
                // No row is written when no city has that name.
                if (Sorgu.ExecuteNonQuery() == 0)
                {
                    MessageBox.Show("İl bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Returning here keeps ID and both fields as typed, so the city name can be
                    // corrected and saved again.
                    return;
                }
                // This runs only after a row was written, and it sets ID back to -1 so the next
                // save inserts.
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
            txtIl.Text = "";
            txtIsim.Text = "";
            // Focus goes to the city field, the first in tab order.
            txtIl.Focus();
        }

        private void gvKayitlar_DoubleClick(object sender, EventArgs e)
        {
            // Negative handles are not data rows, so they are skipped.
            if (gvKayitlar.FocusedRowHandle >= 0)
            {
                ID = Convert.ToInt32(gvKayitlar.GetRowCellValue(gvKayitlar.FocusedRowHandle, "IlceID"));
                // The city is copied by name, and a save looks it up again by that name.
                txtIl.Text = Convert.ToString(gvKayitlar.GetRowCellValue(gvKayitlar.FocusedRowHandle, "SehirIsim"));
                txtIsim.Text = Convert.ToString(gvKayitlar.GetRowCellValue(gvKayitlar.FocusedRowHandle, "IlceIsim"));
            }
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
    }
}
