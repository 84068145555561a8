using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MineTra.Hata;

namespace MelraDor
{
    /// <summary>
    /// Absent from the first commit. Definition of the production places (table UretimYerleri, which
    /// JalmeDex.FrmUretimYerleriRehber lists): lists them and saves a new place, or the one
    /// double-clicked in the list. The user name is taken as the callers (FrmStok, FrmStokTopluGuncelleme) pass it.
    /// </summary>
    public partial class FrmUretimYeri : Form
    {
        private SqlCommand Sorgu;
        /// <summary>
        /// -1 while a new row is entered, else the UretimYeriID being edited.
        /// </summary>
        private int ID = -1;

        public FrmUretimYeri(SqlCommand sorgu, string kullanici)
        {
            InitializeComponent();
            Sorgu = sorgu;
        }

        private void FrmUretimYeri_Load(object sender, EventArgs e)
        {
            Listele();
        }

        private void Listele()
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select UretimYeriID, UretimYeriKod, UretimYeriAdi From UretimYerleri";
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
            if (txtKod.Text.Trim().Length == 0)
            {
                MessageBox.Show("Üretim yeri kodu boş olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = ID < 0
                    ? "Insert Into UretimYerleri (UretimYeriKod, UretimYeriAdi) Values (@UretimYeriKod, @UretimYeriAdi)"
                    : "Update UretimYerleri Set UretimYeriKod = @UretimYeriKod, UretimYeriAdi = @UretimYeriAdi Where UretimYeriID = @ID";
                Sorgu.Parameters.AddWithValue("@UretimYeriKod", txtKod.Text.Trim());
                Sorgu.Parameters.AddWithValue("@UretimYeriAdi", txtIsim.Text.Trim());
                Sorgu.Parameters.AddWithValue("@ID", ID);
                Sorgu.ExecuteNonQuery();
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
            if (gvKayitlar.FocusedRowHandle >= 0)
            {
                ID = Convert.ToInt32(gvKayitlar.GetRowCellValue(gvKayitlar.FocusedRowHandle, "UretimYeriID"));
                txtKod.Text = Convert.ToString(gvKayitlar.GetRowCellValue(gvKayitlar.FocusedRowHandle, "UretimYeriKod"));
                txtIsim.Text = Convert.ToString(gvKayitlar.GetRowCellValue(gvKayitlar.FocusedRowHandle, "UretimYeriAdi"));
            }
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
    }
}
