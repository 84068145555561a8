/*
 * Quick-sale settings form. It loads and saves the default account kept in Parametreler under
 * module HizliSatis, and lists barcode readers stored as GrupKodlari rows. Every query runs
 * through the one command handed in by the caller. A key from a raw-input keyboard not yet in the
 * grid offers to insert that device name, then reloads the grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;
using RawInput_dll;

namespace TalteTia.Ayarlar
{
    public partial class FrmHizliSatisAyarlar : Form
    {
        /// <summary>
        /// The caller owns this command, and every method here rewrites its text, type and
        /// parameters, so nothing from another query carries over.
        /// </summary>
        SqlCommand Sorgu;
        SqlConnection Baglanti;
        SirketBilgileri _Sirket;
        MineTra.Yetki yetki;
        RawInput _rawinput;

        public FrmHizliSatisAyarlar(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, MineTra.Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
        }

        private void FrmHizliSatisAyarlar_Load(object sender, EventArgs e)
        {
            // A key from any raw-input keyboard (a barcode reader) names that device, so it can be
            // added to the list. Registered first: FormClosing unhooks it.
            _rawinput = new RawInput(this.Handle, true);
            _rawinput.KeyPressed += OnKeyPressed;
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "select Deger from Parametreler (NOLOCK) where Modul = @Modul and ParametreAdi = @ParametreAdi";
                Sorgu.Parameters.AddWithValue("@Modul", "HizliSatis");
                Sorgu.Parameters.AddWithValue("@ParametreAdi", "VarsayilanCari");
                // ExecuteScalar gives null when no row matches, and Convert.ToString turns that
                // into an empty string, so the box starts blank.
                txtHS_VarsayilanCari.Text = Convert.ToString(Sorgu.ExecuteScalar());
                HizliSatisBarkodTanimlariGetList();
            }
            catch (Exception hata) { YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString()); }
        }

        /// <summary>
        /// The barcode readers of the quick sale: group codes of type HizliSatisBarkodTanimlari.
        /// </summary>
        private void HizliSatisBarkodTanimlariGetList()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select GrupIsim as BarkodTipi from GrupKodlari (NOLOCK) where Tur='HizliSatisBarkodTanimlari'";
            DataTable dt = new DataTable();
            // The grid binds to a fresh table whose single column, BarkodTipi, OnKeyPressed reads
            // back for its duplicate check.
            new SqlDataAdapter(Sorgu).Fill(dt);
            gridCihaz.DataSource = dt;
        }

        private void OnKeyPressed(object sender, RawInputEventArg e)
        {
            string cihaz = e.KeyPressEvent.DeviceName;
            DataTable dt = gridCihaz.DataSource as DataTable;
            // Stops when the event has no device name, the grid has no table yet, or the device is
            // already listed. Doubling single quotes keeps a name such as a'b a valid literal in
            // the Select filter.
            if (string.IsNullOrEmpty(cihaz) || dt == null || dt.Select("BarkodTipi = '" + cihaz.Replace("'", "''") + "'").Length > 0) return;
            if (MessageBox.Show(cihaz + "\n\nBarkod okuyucu olarak eklensin mi?", "Cihaz", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Insert Into GrupKodlari (GrupKod, GrupIsim, Tur, KayitTarihi, KayitYapanKullanici) Values (@GrupKod, @GrupIsim, @Tur, GETDATE(), @Kullanici)";
            Sorgu.Parameters.AddWithValue("@GrupKod", "");
            Sorgu.Parameters.AddWithValue("@GrupIsim", cihaz);
            Sorgu.Parameters.AddWithValue("@Tur", "HizliSatisBarkodTanimlari");
            Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
            Sorgu.ExecuteNonQuery();
            // After the reload the new row is in the grid's table, so another key from the same
            // device hits the duplicate check instead of asking again.
            HizliSatisBarkodTanimlariGetList();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                Sorgu.Parameters.Clear();
                // Saves under the same Modul and ParametreAdi pair that Load reads, so the saved
                // text is what the box shows next time.
                Sorgu.CommandText = "p_ParametreKaydet";
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.Parameters.AddWithValue("@Modul", "HizliSatis");
                Sorgu.Parameters.AddWithValue("@ParametreAdi", "VarsayilanCari");
                Sorgu.Parameters.AddWithValue("@Deger", txtHS_VarsayilanCari.Text);
                Sorgu.ExecuteNonQuery();
                new FrmTamam("Ayarlar kaydedildi.").ShowDialog();
                // Reached only when the save and the dialog succeed. On an exception the catch
                // logs it and the form stays open.
                Close();
            }
            catch (Exception hata) { YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString()); }
        }
    }
}
