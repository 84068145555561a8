/*
 * Manages the warehouse rows of the current branch (SubeID) in the Depolar table through one
 * shared SqlCommand. On load the grid is filled with the rows that are not deleted.
 * Double-clicking a row copies it into the editors and sets ID, which makes the save button run an
 * Update instead of an Insert. Save and delete both finish by calling Yeni and then Listele, so
 * the editors go back to new-entry mode and the grid shows what is in the database. Each database
 * step catches its exception and hands it to YKHata.Kaydet instead of showing it to the user.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;

namespace AlveRo
{
    /// <summary>
    /// Absent from the first commit. Definition of the warehouses (table Depolar, which
    /// p_DepolarGetir lists for the stock screens): lists them, saves a new warehouse or the one
    /// double-clicked in the list, and deletes it (Silindi). 007 opens it with Show and then
    /// applies the window state that FormClosing keeps (MenuIslem.frmDepo).
    /// </summary>
    public partial class FrmDepo : Form
    {
        /// <summary>
        /// The caller supplies this command and every query here reuses it, so each method clears
        /// Parameters and resets CommandType and CommandText first; otherwise the previous query's
        /// parameters would be sent with the next one.
        /// </summary>
        private SqlCommand Sorgu;
        private SirketBilgileri _Sirket;
        private Yetki yetki;
        /// <summary>-1 while a new warehouse is entered, else the DepoID being edited.</summary>
        private int ID = -1;

        public FrmDepo(SqlCommand sorgu, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            _Sirket = _sirket;
            this.yetki = yetki;
        }

        private void FrmDepo_Load(object sender, EventArgs e)
        {
            try
            {
                Listele();
            }
            catch (Exception ex)
            {
                // The error is logged with the time, form, method name and version, and the grid
                // is left empty.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void Listele()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            // Rows with Silindi = 1 are left out, which is how btnSil's soft delete hides them;
            // NOLOCK reads without taking shared locks, so rows not yet committed can appear.
            Sorgu.CommandText = "Select DepoID, DepoKod, DepoIsim, DepoSorumlusu, DepoTelefon, DepoAdres, Aktif From Depolar(NOLOCK) Where Silindi = 0 and SubeID = @SubeID Order By DepoKod";
            Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
            DataTable dt = new DataTable();
            new SqlDataAdapter(Sorgu).Fill(dt);
            grDepolar.DataSource = dt;
        }

        private void btnKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                int kod;
                // The code must be an integer once trimmed: " 12 " is saved as 12, while "A12" or
                // an empty box shows the warning and nothing is written.
                if (!int.TryParse(txtDepoKod.Text.Trim(), out kod))
                {
                    MessageBox.Show("Depo kodu sayı olmalıdır.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // ID picks the statement: -1 inserts a new row with the lock and negative-balance
                // flags set to 0; any other value updates that DepoID and records the editing user
                // and time.
                Sorgu.CommandText = ID < 0
                    ? "Insert Into Depolar (SubeID, Aktif, DepoKod, DepoIsim, DepoSorumlusu, DepoTelefon, DepoAdres, Kilitli, EksiBakiyeUyarisiVerilsin, EksiBakiyedeIslemiDurdur, KayitYapanKullanici, KayitTarihi, Silindi) " +
                      "Values (@SubeID, @Aktif, @DepoKod, @DepoIsim, @DepoSorumlusu, @DepoTelefon, @DepoAdres, 0, 0, 0, @Kullanici, getdate(), 0)"
                    : "Update Depolar Set Aktif = @Aktif, DepoKod = @DepoKod, DepoIsim = @DepoIsim, DepoSorumlusu = @DepoSorumlusu, DepoTelefon = @DepoTelefon, DepoAdres = @DepoAdres, " +
                      "DuzenlemeYapanKullanici = @Kullanici, DuzenlemeTarihi = getdate() Where DepoID = @ID";
                Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                Sorgu.Parameters.AddWithValue("@Aktif", chkAktif.Checked);
                Sorgu.Parameters.AddWithValue("@DepoKod", kod);
                Sorgu.Parameters.AddWithValue("@DepoIsim", txtDepoIsim.Text.Trim());
                Sorgu.Parameters.AddWithValue("@DepoSorumlusu", txtDepoSorumlusu.Text.Trim());
                Sorgu.Parameters.AddWithValue("@DepoTelefon", txtDepoTelefon.Text.Trim());
                Sorgu.Parameters.AddWithValue("@DepoAdres", txtDepoAdres.Text.Trim());
                Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                Sorgu.Parameters.AddWithValue("@ID", ID);
                Sorgu.ExecuteNonQuery();
                // These lines run only after a successful write; on an exception the editors keep
                // their values so the user can try again.
                Yeni();
                Listele();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnSil_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // ID stays -1 until a row has been double-clicked, so a delete needs a loaded row.
                if (ID < 0)
                {
                    MessageBox.Show("Lütfen bir kayıt seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // This is a soft delete: the row stays in Depolar with the deleting user and time
                // recorded, and Listele's Silindi = 0 filter hides it.
                Sorgu.CommandText = "Update Depolar Set Silindi = 1, SilenKullanici = @Kullanici, SilinenTarih = getdate() Where DepoID = @ID";
                Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                Sorgu.Parameters.AddWithValue("@ID", ID);
                Sorgu.ExecuteNonQuery();
                Yeni();
                Listele();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnYeni_ItemClick(object sender, ItemClickEventArgs e)
        {
            Yeni();
        }

        private void Yeni()
        {
            // Setting ID back to -1 sends the next save down the Insert path; Aktif starts
            // checked.
            ID = -1;
            txtDepoKod.Text = "";
            txtDepoIsim.Text = "";
            txtDepoSorumlusu.Text = "";
            txtDepoTelefon.Text = "";
            txtDepoAdres.Text = "";
            chkAktif.Checked = true;
        }

        private void gvDepolar_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle is not a data row, for example when nothing is focused.
            if (gvDepolar.FocusedRowHandle < 0) return;
            int r = gvDepolar.FocusedRowHandle;
            ID = Convert.ToInt32(gvDepolar.GetRowCellValue(r, "DepoID"));
            txtDepoKod.Text = Convert.ToString(gvDepolar.GetRowCellValue(r, "DepoKod"));
            txtDepoIsim.Text = Convert.ToString(gvDepolar.GetRowCellValue(r, "DepoIsim"));
            txtDepoSorumlusu.Text = Convert.ToString(gvDepolar.GetRowCellValue(r, "DepoSorumlusu"));
            txtDepoTelefon.Text = Convert.ToString(gvDepolar.GetRowCellValue(r, "DepoTelefon"));
            txtDepoAdres.Text = Convert.ToString(gvDepolar.GetRowCellValue(r, "DepoAdres"));
            // The bool column converts to "True" or "False"; DBNull converts to "", so it counts
            // as active.
            chkAktif.Checked = Convert.ToString(gvDepolar.GetRowCellValue(r, "Aktif")) != "False";
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void FrmDepo_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The window state is stored per user (KullaniciID); if this fails the error is
                // only logged, and the form still closes because e.Cancel is never set.
                YKUtilss.FormDurumKaydet(MenuIslem.frmDepo, _Sirket.KullaniciID, WindowState);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
