/*
 * Reads and writes the EMenu settings through stored procedures, and loads the product list, all
 * through the one shared SqlCommand taken from BaglantiBilgileri. AyarlarGetir fills the static
 * Ayarlar values from the database and AyarlarKaydet writes them back. Because the command object
 * is shared and reused, every method clears its parameters and resets CommandText and CommandType
 * before it executes.
 */
using MineTra;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FendaVio
{
    class GenelIslemler : Degerler
    {      
        /// <summary>
        /// Captured once at construction, so a later reassignment of BaglantiBilgileri.Sorgu does
        /// not reach an existing instance.
        /// </summary>
        SqlCommand Sorgu = BaglantiBilgileri.Sorgu;
        SqlConnection Baglanti= BaglantiBilgileri.Baglanti;


        /// <summary>
        /// Runs p_ParametreKaydet four times, once per setting, each time under module EMenu. The
        /// calls are separate, so if one throws, the earlier ones have already run.
        /// </summary>
        public void AyarlarKaydet()
        {
            // Without the clear, the parameters left by a previous use would stay on the command
            // alongside the new @Modul, @ParametreAdi and @Deger.
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_ParametreKaydet";
            Sorgu.CommandType = CommandType.StoredProcedure;

            Sorgu.Parameters.AddWithValue("@Modul", "EMenu");
            Sorgu.Parameters.AddWithValue("@ParametreAdi", "EntegrasyonTipi");
            Sorgu.Parameters.AddWithValue("@Deger", Ayarlar.EntegrasyonTipi);
            Sorgu.ExecuteNonQuery();

            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_ParametreKaydet";
            Sorgu.CommandType = CommandType.StoredProcedure;

            Sorgu.Parameters.AddWithValue("@Modul", "EMenu");
            Sorgu.Parameters.AddWithValue("@ParametreAdi", "YenilemeHizi");
            // YenilemeHizi is nullable, so a null value is sent as DBNull.Value
            // here.
            Sorgu.Parameters.AddWithValue("@Deger", (object)Ayarlar.YenilemeHizi ?? DBNull.Value);
            Sorgu.ExecuteNonQuery();

            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_ParametreKaydet";
            Sorgu.CommandType = CommandType.StoredProcedure;

            Sorgu.Parameters.AddWithValue("@Modul", "EMenu");
            Sorgu.Parameters.AddWithValue("@ParametreAdi", "LoginKey");
            Sorgu.Parameters.AddWithValue("@Deger", Ayarlar.LoginKey);
            Sorgu.ExecuteNonQuery();

            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_ParametreKaydet";
            Sorgu.CommandType = CommandType.StoredProcedure;

            Sorgu.Parameters.AddWithValue("@Modul", "EMenu");
            Sorgu.Parameters.AddWithValue("@ParametreAdi", "BaseUrl");
            Sorgu.Parameters.AddWithValue("@Deger", Ayarlar.BaseUrl);
            Sorgu.ExecuteNonQuery();

            // Shown only after all four saves have returned.
            MessageBox.Show("Kayıt Edildi.");
        }
        /// <summary>
        /// Scans every row from p_Parametreler and keeps only the EMenu rows. If a name repeats,
        /// the last row wins, and a setting with no row keeps its current value.
        /// </summary>
        public void AyarlarGetir()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_Parametreler";
            Sorgu.CommandType = CommandType.StoredProcedure;
            // Disposing the reader frees the shared connection for the next command.
            using (SqlDataReader Dr = Sorgu.ExecuteReader())
            {
                while (Dr.Read())
                {
                    if (Convert.ToString(Dr["Modul"]) == "EMenu" && Convert.ToString(Dr["ParametreAdi"]) == "LoginKey")
                    {
                        // Convert.ToString turns a database NULL into an empty string.
                        Ayarlar.LoginKey = Convert.ToString(Dr["Deger"]);
                    }
                    if (Convert.ToString(Dr["Modul"]) == "EMenu" && Convert.ToString(Dr["ParametreAdi"]) == "YenilemeHizi")
                    {
                        // The stored text must parse as an integer; for example, "15" becomes 15.
                        Ayarlar.YenilemeHizi = Convert.ToInt32(Dr["Deger"]);
                    }
                    if (Convert.ToString(Dr["Modul"]) == "EMenu" && Convert.ToString(Dr["ParametreAdi"]) == "EntegrasyonTipi")
                    {
                        Ayarlar.EntegrasyonTipi = Convert.ToString(Dr["Deger"]);
                    }
                    if (Convert.ToString(Dr["Modul"]) == "EMenu" && Convert.ToString(Dr["ParametreAdi"]) == "BaseUrl")
                    {
                        Ayarlar.BaseUrl = Convert.ToString(Dr["Deger"]);
                    }
                }
            }

        }
        /// <summary>
        /// Any exception is swallowed, so the caller gets an empty or partly filled table instead
        /// of an error.
        /// </summary>
        public DataTable UrunListesiGetir()
        {
            DataTable DtListe = new DataTable();
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_RestaurantEMenuUrunListesi";
                SqlDataAdapter Da = new SqlDataAdapter(Sorgu);
                // Fill opens the connection itself if it is closed and closes it again afterwards.
                Da.Fill(DtListe);
            }
            catch (Exception)
            {
            }
            return DtListe;
        }
    }
}
