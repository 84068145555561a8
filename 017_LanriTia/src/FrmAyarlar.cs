/*
 * Loads the Getir settings into the text boxes when the form opens and writes them back one at a
 * time on save. Both steps use the SqlCommand handed in by the caller, so each use clears its
 * parameters and sets CommandType before running. An error in either step is logged through YKHata
 * and the form stays open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace LanriTia
{
    /// <summary>
    /// Getir settings: the p_Parametreler rows of module GetirYemek that FrmGetirYemek reads
    /// (user, password, the two secret keys and the API address), saved through
    /// p_ParametreKaydet. They apply the next time the Getir window opens.
    /// </summary>
    public partial class FrmAyarlar : Form
    {
        SqlCommand Sorgu;
        public FrmAyarlar(SqlCommand sorgu)
        {
            InitializeComponent();
            Sorgu = sorgu;
        }

        private void FrmAyarlar_Load(object sender, EventArgs e)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_Parametreler";
                Sorgu.CommandType = CommandType.StoredProcedure;
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        if (Convert.ToString(dr["Modul"]) != "GetirYemek")
                            continue;
                        // A row is shown only when a control named "txt" plus its ParametreAdi
                        // sits directly in pnlAyarlar; for ParametreAdi Sifre that is txtSifre,
                        // and rows with no matching box are skipped silently.
                        Control txt = pnlAyarlar.Controls["txt" + Convert.ToString(dr["ParametreAdi"])];
                        if (txt != null)
                            txt.Text = Convert.ToString(dr["Deger"]);
                    }
                }
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // Each value is a separate stored procedure call; if one throws, the values before
                // it stay saved, the rest are not written and the confirmation is not shown.
                ParametreKaydet("KullaniciAdi", txtKullaniciAdi.Text);
                ParametreKaydet("Sifre", txtSifre.Text);
                ParametreKaydet("ApiSecretKey", txtApiSecretKey.Text);
                ParametreKaydet("RestaurantSecretKey", txtRestaurantSecretKey.Text);
                ParametreKaydet("ApiUrl", txtApiUrl.Text);
                new MineTra.FrmTamam("Ayarlar Kayıt Edildi.").ShowDialog();
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void ParametreKaydet(string ParametreAdi, string Deger)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_ParametreKaydet";
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.Parameters.AddWithValue("@Modul", "GetirYemek");
            Sorgu.Parameters.AddWithValue("@ParametreAdi", ParametreAdi);
            Sorgu.Parameters.AddWithValue("@Deger", Deger);
            Sorgu.ExecuteNonQuery();
        }
    }
}
