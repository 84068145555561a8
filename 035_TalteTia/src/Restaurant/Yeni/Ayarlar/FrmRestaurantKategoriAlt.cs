/*
 * Keeps the GrupKodlari rows of one Tur in a read-only grid and lets the user add a code with a
 * name or delete the selected row; the Tur is RestaurantUrunKategoriAlt unless the caller changes
 * tur. All SQL goes through the caller's SqlCommand. Listele runs on Load and again after every
 * successful insert or delete, so the grid shows the table as it is after a change. Failures in
 * any of the three methods are logged through YKHata.Kaydet and not rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra.Genel;

namespace TalteTia.Restaurant.Yeni.Ayarlar
{
    /// <summary>
    /// Sub-category editor opened by FrmAyarlar.btnAltUrunGruplari_Click. Lists the GrupKodlari rows of its Tur and adds or deletes them.
    /// </summary>
    public class FrmRestaurantKategoriAlt : Form
    {
        /// <summary>
        /// Each method overwrites this command's type, text and parameters, because earlier users
        /// of the same object may have left their own behind.
        /// </summary>
        private SqlCommand Sorgu;
        private string Kullanici;
        /// <summary>
        /// Stored and filtered as its enum name text. Change it before Show, since Load queries at
        /// once.
        /// </summary>
        public GrupKoduTur tur = GrupKoduTur.RestaurantUrunKategoriAlt;
        private DataGridView grid;
        private TextBox txtGrupKod;
        private TextBox txtGrupIsim;
        private Button btnEkle;
        private Button btnSil;

        public FrmRestaurantKategoriAlt(SqlCommand sorgu, string kullanici)
        {
            Sorgu = sorgu;
            Kullanici = kullanici;
            Text = "Restaurant Alt Ürün Kategorileri";
            ClientSize = new System.Drawing.Size(500, 400);
            grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            FlowLayoutPanel alt = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40 };
            txtGrupKod = new TextBox { Width = 120 };
            txtGrupIsim = new TextBox { Width = 180 };
            btnEkle = new Button { Text = "Ekle" };
            btnSil = new Button { Text = "Sil" };
            btnEkle.Click += btnEkle_Click;
            btnSil.Click += btnSil_Click;
            alt.Controls.AddRange(new Control[] { txtGrupKod, txtGrupIsim, btnEkle, btnSil });
            Controls.Add(grid);
            Controls.Add(alt);
            // Hooking Load rather than calling Listele here lets a caller set tur between
            // construction and showing.
            Load += (s, e) => Listele();
        }

        private void Listele()
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "select GrupKodID,GrupKod,GrupIsim from GrupKodlari (NOLOCK) where Tur = @Tur";
                // Convert.ToString on the enum gives its member name, e.g.
                // RestaurantUrunKategoriAlt, which matches the value btnEkle_Click inserts.
                Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(tur));
                DataTable dt = new DataTable();
                new SqlDataAdapter(Sorgu).Fill(dt);
                grid.DataSource = dt;
            }
            catch (Exception Ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Ex.Message, Ex.ToString());
            }
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            // Only the code is required, and trimming means a code made only of spaces is refused.
            if (txtGrupKod.Text.Trim().Length == 0) return;
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "insert into GrupKodlari (Tur,GrupKod,GrupIsim) values (@Tur,@GrupKod,@GrupIsim)";
                Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(tur));
                Sorgu.Parameters.AddWithValue("@GrupKod", txtGrupKod.Text.Trim());
                Sorgu.Parameters.AddWithValue("@GrupIsim", txtGrupIsim.Text.Trim());
                Sorgu.ExecuteNonQuery();
                // Reloading brings the new row and its GrupKodID into the grid, so it can be
                // selected and deleted.
                Listele();
            }
            catch (Exception Ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Ex.Message, Ex.ToString());
            }
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // With no current row, as in an empty grid, there is nothing to delete.
            if (grid.CurrentRow == null) return;
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "delete from GrupKodlari where GrupKodID = @GrupKodID";
                // Convert.ToInt32 of the cell value relies on the grid's source having a GrupKodID
                // column, which Listele's select supplies.
                Sorgu.Parameters.AddWithValue("@GrupKodID", Convert.ToInt32(grid.CurrentRow.Cells["GrupKodID"].Value));
                Sorgu.ExecuteNonQuery();
                Listele();
            }
            catch (Exception Ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Ex.Message, Ex.ToString());
            }
        }
    }
}
