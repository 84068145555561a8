/*
 * Maintains one kind of entry in GrupKodlari, picked by the public field t, using the same list,
 * load and save cycle as the city form. The caller sets t, and optionally Baslik, before the form
 * loads. Listele filters on Tur = t, and a new row is inserted with that Tur, the server's current
 * time and the user name given to the constructor. The ID field chooses between Insert and Update.
 * Yeni resets it, and each successful save calls Yeni and then Listele, so the grid refreshes and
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
    /// Definition of the stock properties of one kind (brand, model, ...), kept in GrupKodlari with
    /// Tur = t: lists them and saves a new one, or the one double-clicked in the list.
    /// </summary>
    public partial class FrmStokOzellik : Form
    {
        /// <summary>
        /// This is the caller's command, reused by every method here; each use clears its
        /// parameters and resets its text first.
        /// </summary>
        private SqlCommand Sorgu;
        /// <summary>
        /// The user name is written only on Insert, as KayitYapanKullanici; an Update leaves the
        /// stored user unchanged.
        /// </summary>
        private string Kullanici;
        /// <summary>
        /// Window title set by the caller, for example "Marka".
        /// </summary>
        public string Baslik = "";
        /// <summary>
        /// The kind of property, stored as GrupKodlari.Tur, for example "UrununMarkasi".
        /// </summary>
        public string t = "";
        /// <summary>
        /// -1 while a new row is entered, else the GrupKodID being edited.
        /// </summary>
        private int ID = -1;

        public FrmStokOzellik(SqlCommand sorgu, string kullanici)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Kullanici = kullanici;
        }

        private void FrmStokOzellik_Load(object sender, EventArgs e)
        {
            // When Baslik is empty, the form keeps the title set in InitializeComponent.
            if (!string.IsNullOrEmpty(Baslik))
                Text = Baslik;
            // Load runs Listele once with the current value of t, so t must be set before the form
            // is shown.
            Listele();
        }

        private void Listele()
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Rows of other kinds never reach the grid, so a double-click can only load a row
                // of the kind in t.
                Sorgu.CommandText = "Select GrupKodID, GrupKod, GrupIsim From GrupKodlari Where Tur = @Tur";
                Sorgu.Parameters.AddWithValue("@Tur", t);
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
            // Here the code is the required field, and a code made of spaces counts as empty; the
            // name may be blank.
            if (txtKod.Text.Trim().Length == 0)
            {
                MessageBox.Show("Kod boş olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // The Update changes only the code and name, so Tur, KayitTarihi and
                // KayitYapanKullanici keep their inserted values; for example, with ID 12 it runs
                // Where GrupKodID = 12.
                Sorgu.CommandText = ID < 0
                    ? "Insert Into GrupKodlari (GrupKod, GrupIsim, Tur, KayitTarihi, KayitYapanKullanici) Values (@GrupKod, @GrupIsim, @Tur, GETDATE(), @Kullanici)"
                    : "Update GrupKodlari Set GrupKod = @GrupKod, GrupIsim = @GrupIsim Where GrupKodID = @ID";
                Sorgu.Parameters.AddWithValue("@GrupKod", txtKod.Text.Trim());
                Sorgu.Parameters.AddWithValue("@GrupIsim", txtIsim.Text.Trim());
                Sorgu.Parameters.AddWithValue("@Tur", t);
                Sorgu.Parameters.AddWithValue("@Kullanici", Kullanici);
                // All five parameters are added in both cases; the Insert uses four of them and
                // the Update uses three.
                Sorgu.Parameters.AddWithValue("@ID", ID);
                Sorgu.ExecuteNonQuery();
                // Resetting ID before the next save keeps that save from updating the row that was
                // just saved.
                Yeni();
                Listele();
            }
            catch (Exception ex)
            {
                // On failure ID and the text boxes are kept, so pressing save again retries the
                // same row.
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
            // A negative handle means that no data row is focused, so nothing is loaded.
            if (gvKayitlar.FocusedRowHandle >= 0)
            {
                // A loaded ID turns the next save into an Update of that GrupKodID until Yeni
                // resets it.
                ID = Convert.ToInt32(gvKayitlar.GetRowCellValue(gvKayitlar.FocusedRowHandle, "GrupKodID"));
                txtKod.Text = Convert.ToString(gvKayitlar.GetRowCellValue(gvKayitlar.FocusedRowHandle, "GrupKod"));
                txtIsim.Text = Convert.ToString(gvKayitlar.GetRowCellValue(gvKayitlar.FocusedRowHandle, "GrupIsim"));
            }
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
    }
}
