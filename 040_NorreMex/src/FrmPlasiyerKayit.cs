/*
 * Lists the rows of Plasiyerler in a grid and saves the code and name boxes, either as a new row
 * or over the row last double-clicked. ID carries the mode: the double-click sets it from the
 * focused row, Yeni sets it back to -1, and the save picks insert or update by its sign. All
 * statements run on the single SqlCommand the caller passes in, and each use first clears its
 * parameters. Failures are passed to YKHata.Kaydet with the method name and are not shown to the
 * user.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MineTra;
using MineTra.Hata;

namespace NorreMex
{
    /// <summary>
    /// Definition of the salespeople (table Plasiyerler): lists them and saves a new one, or the
    /// one double-clicked in the list.
    /// The permissions are taken as DalneDor passes them; the window checks none of its own.
    /// </summary>
    public partial class FrmPlasiyerKayit : Form
    {
        private SqlCommand Sorgu;
        /// <summary>
        /// User name from the caller; the save writes it only when inserting, into
        /// KayitYapanKullanici.
        /// </summary>
        private string Kullanici;
        /// <summary>
        /// -1 while a new row is entered, else the PlasiyerID being edited.
        /// </summary>
        private int ID = -1;

        public FrmPlasiyerKayit(SqlCommand sorgu, string kullanici, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Kullanici = kullanici;
        }

        private void FrmPlasiyerKayit_Load(object sender, EventArgs e)
        {
            Listele();
        }

        private void Listele()
        {
            try
            {
                // The command is shared with the save, so its parameters are cleared and its type
                // reset before the select is set.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select PlasiyerID, PlasiyerKod, PlasiyerIsim From Plasiyerler";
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
            // Only the code is required; "  " trims to length 0 and stops the save with ID
            // unchanged, while the name may stay blank.
            if (txtKod.Text.Trim().Length == 0)
            {
                MessageBox.Show("Plasiyer kodu boş olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Insert stamps KayitTarihi with the server's GETDATE() and the user, while update
                // changes only code and name, so an edited row keeps its first date and user.
                // @Kullanici and @ID are added for both statements, and each statement refers only
                // to the ones it needs.
                Sorgu.CommandText = ID < 0
                    ? "Insert Into Plasiyerler (PlasiyerKod, PlasiyerIsim, KayitTarihi, KayitYapanKullanici) Values (@PlasiyerKod, @PlasiyerIsim, GETDATE(), @Kullanici)"
                    : "Update Plasiyerler Set PlasiyerKod = @PlasiyerKod, PlasiyerIsim = @PlasiyerIsim Where PlasiyerID = @ID";
                Sorgu.Parameters.AddWithValue("@PlasiyerKod", txtKod.Text.Trim());
                Sorgu.Parameters.AddWithValue("@PlasiyerIsim", txtIsim.Text.Trim());
                Sorgu.Parameters.AddWithValue("@Kullanici", Kullanici);
                Sorgu.Parameters.AddWithValue("@ID", ID);
                Sorgu.ExecuteNonQuery();
                // Yeni comes first so ID is -1 and the next save inserts; if ExecuteNonQuery
                // throws, both are skipped and a retry targets the same row.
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
            // Negative handles are not data rows; PlasiyerID is read by field name even though its
            // column is hidden, e.g. 12 makes the next save update row 12.
            if (gvKayitlar.FocusedRowHandle >= 0)
            {
                ID = Convert.ToInt32(gvKayitlar.GetRowCellValue(gvKayitlar.FocusedRowHandle, "PlasiyerID"));
                txtKod.Text = Convert.ToString(gvKayitlar.GetRowCellValue(gvKayitlar.FocusedRowHandle, "PlasiyerKod"));
                txtIsim.Text = Convert.ToString(gvKayitlar.GetRowCellValue(gvKayitlar.FocusedRowHandle, "PlasiyerIsim"));
            }
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
    }
}
