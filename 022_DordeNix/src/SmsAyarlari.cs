/*
 * Keeps the SMS settings as name/value rows through two stored procedures on a command the caller
 * owns. Getir runs p_Parametreler, keeps only the rows whose Modul is "SMS" and maps four known
 * ParametreAdi values onto the fields. Kaydet calls Yaz once per field, and each call runs
 * p_ParametreKaydet separately. Both directions use the same four names, so a saved value reads
 * back into the same field.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DordeNix
{
    /// <summary>
    /// The four SMS provider settings the main window checks before it opens the SMS screen: the
    /// parameter rows of Modul "SMS". The gateway's api_key is the account password.
    /// </summary>
    internal class SmsAyarlari
    {
        /// <summary>
        /// Start empty, not null, so a setting with no row reads as "".
        /// </summary>
        public string KullaniciAdi = "";
        public string Parola = "";
        public string Baslik = "";
        public string ApiUrl = "";

        public static SmsAyarlari Getir(SqlCommand Sorgu)
        {
            SmsAyarlari Ayar = new SmsAyarlari();
            // The command is shared, so parameters left from an earlier use would otherwise be
            // sent to this procedure.
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_Parametreler";
            Sorgu.CommandType = CommandType.StoredProcedure;
            // The using block closes the reader before returning, because a connection allows only
            // one open reader unless MARS is enabled.
            using (SqlDataReader Dr = Sorgu.ExecuteReader())
            {
                while (Dr.Read())
                {
                    // Convert.ToString turns a DBNull into "", so a null Modul is skipped and a
                    // null Deger stores "".
                    if (Convert.ToString(Dr["Modul"]) != "SMS") continue;
                    // Unknown names are ignored; if a name appears twice, the last row read wins.
                    switch (Convert.ToString(Dr["ParametreAdi"]))
                    {
                        case "SMS_ECE_KullaniciAdi": Ayar.KullaniciAdi = Convert.ToString(Dr["Deger"]); break;
                        case "SMS_ECE_Parola": Ayar.Parola = Convert.ToString(Dr["Deger"]); break;
                        case "SMS_ECE_Baslik": Ayar.Baslik = Convert.ToString(Dr["Deger"]); break;
                        case "SMS_ECE_ApiUrl": Ayar.ApiUrl = Convert.ToString(Dr["Deger"]); break;
                    }
                }
            }
            return Ayar;
        }

        public void Kaydet(SqlCommand Sorgu)
        {
            Yaz(Sorgu, "SMS_ECE_KullaniciAdi", KullaniciAdi);
            Yaz(Sorgu, "SMS_ECE_Parola", Parola);
            Yaz(Sorgu, "SMS_ECE_Baslik", Baslik);
            Yaz(Sorgu, "SMS_ECE_ApiUrl", ApiUrl);
        }

        /// <summary>
        /// Each call sets text, type and parameters again, because the previous user of the shared
        /// command may have left something else.
        /// </summary>
        static void Yaz(SqlCommand Sorgu, string ParametreAdi, string Deger)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_ParametreKaydet";
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.Parameters.AddWithValue("@Modul", "SMS");
            Sorgu.Parameters.AddWithValue("@ParametreAdi", ParametreAdi);
            Sorgu.Parameters.AddWithValue("@Deger", Deger);
            Sorgu.ExecuteNonQuery();
        }
    }
}
