/*
 * Loads module licenses from the database into a LisansYetki object. Getir first clears every
 * flag, then runs one query through the caller's SqlCommand. It decrypts each row's code and value
 * with Crypto.SifreyiCozAES and maps the code to one flag through a switch. The command is shared
 * state: its parameters, type and text are overwritten, and its connection must already be open.
 */
using System;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraBars.Alerter;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using MineTra;
using MineTra.DrameRel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace MineTra
{
    public class LisansYetkiIslemler
    {
        /// <summary>
        /// Mutates and returns the same lYetki instance it is given, so callers can use either the
        /// return value or their own reference.
        /// </summary>
        public static LisansYetki Getir(LisansYetki lYetki,SqlCommand Sorgu,string KullaniciAdi)
        {
            #region Lisans Ve Modüller

            #region Lisans

            // Every flag is cleared before reading, so a module with no row, or with a row
            // filtered out by the query, ends up false instead of keeping a value from an earlier
            // call on the same object.
            lYetki.Stok = false;
            lYetki.Sayim = false;
            lYetki.Etiket = false;
            lYetki.Seri = false;
            lYetki.Cari = false;
            lYetki.Kasa = false;
            lYetki.Fatura = false;
            lYetki.Irsaliye = false;
            lYetki.Hizmet = false;
            lYetki.CekSenet = false;
            lYetki.Banka = false;
            lYetki.Doviz = false;
            lYetki.HizliSatis = false;
            lYetki.Restaurant = false;
            lYetki.Servis = false;
            lYetki.Siparis = false;
            lYetki.Depo = false;
            lYetki.HizliSatis = false;
            lYetki.TalepTeklif = false;
            lYetki.YazarKasa = false;
            lYetki.Uretim = false;
            lYetki.Depo = false;
            lYetki.YemekSepeti = false;
            lYetki.GetirYemek = false;
            lYetki.TrendyolYemek = false;
            lYetki.RenkBeden = false;
            lYetki.Taksit = false;
            lYetki.RestaurantPDA = false;
            lYetki.EFatura = false;
            
            // Clearing the parameters and forcing CommandType.Text lets a command that was used
            // earlier for a stored procedure or a parameterised query be reused without leftover
            // state.
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            // Only rows whose Deger2 is 'Y' are read, and the NOLOCK hint reads without shared
            // locks, so uncommitted rows can be seen.
            Sorgu.CommandText = "select * from GALBELIX..Lisans(NOLOCK) Where Deger2 = 'Y'";
            // The using block closes the reader before the method returns, which frees the
            // connection for the caller's next command.
            using (SqlDataReader oku = Sorgu.ExecuteReader())
            {
                while (oku.Read())
                {
                    string Kod = Convert.ToString(oku["Kod"]);
                    string Deger = Convert.ToString(oku["Deger"]);

                    // Each column is decrypted with its own second argument, and the switch below
                    // matches only once decryption yields one of its plain codes.
                    Kod = Convert.ToString(Crypto.SifreyiCozAES(Kod, "Modul"));
                    Deger = Convert.ToString(Crypto.SifreyiCozAES(Deger, "Yetki"));

                    // Unknown codes fall through and are ignored, and if several rows give the
                    // same code, the last one read wins. Convert.ToBoolean accepts 'True' or
                    // 'False' in any case and throws FormatException for other text such as '1'.
                    // For example, a row that decrypts to FM004 and 'true' sets Stok.
                    switch (Kod)
                    {
                        case "FM004": lYetki.Stok = Convert.ToBoolean(Deger); break;
                        case "FM014": lYetki.Sayim = Convert.ToBoolean(Deger); break;
                        case "FM013": lYetki.Etiket = Convert.ToBoolean(Deger); break;
                        case "FM017": lYetki.Seri = Convert.ToBoolean(Deger); break;
                        case "FM010": lYetki.Depo = Convert.ToBoolean(Deger); break;

                        case "FM003": lYetki.Cari = Convert.ToBoolean(Deger); break;
                        case "FM001": lYetki.Kasa = Convert.ToBoolean(Deger); break;
                        case "FM002": lYetki.Fatura = Convert.ToBoolean(Deger); break;
                        case "FM007": lYetki.Irsaliye = Convert.ToBoolean(Deger); break;
                        case "FM030": lYetki.Hizmet = Convert.ToBoolean(Deger); break;
                        case "FM006": lYetki.CekSenet = Convert.ToBoolean(Deger); break;
                        case "FM005": lYetki.Banka = Convert.ToBoolean(Deger); break;
                        case "FM011": lYetki.Doviz = Convert.ToBoolean(Deger); break;
                        case "FM012": lYetki.HizliSatis = Convert.ToBoolean(Deger); break;
                        case "FM018": lYetki.Restaurant = Convert.ToBoolean(Deger); break;
                        case "FM019": lYetki.Servis = Convert.ToBoolean(Deger); break;
                        case "FM009": lYetki.Siparis = Convert.ToBoolean(Deger); break;
                        case "FM008": lYetki.TalepTeklif = Convert.ToBoolean(Deger); break;
                        case "FM015": lYetki.YazarKasa = Convert.ToBoolean(Deger); break;
                        case "FM021": lYetki.Uretim = Convert.ToBoolean(Deger); break;
                        case "FM026": lYetki.YemekSepeti = Convert.ToBoolean(Deger); break;
                        case "FM020": lYetki.RestaurantPDA = Convert.ToBoolean(Deger); break;
                        case "FM032": lYetki.RenkBeden = Convert.ToBoolean(Deger); break;
                        case "FM036": lYetki.Taksit = Convert.ToBoolean(Deger); break;
                        case "FM040": lYetki.EFatura = Convert.ToBoolean(Deger); break;
                        case "FM041": lYetki.GetirYemek = Convert.ToBoolean(Deger); break;
                        case "FM042": lYetki.TrendyolYemek = Convert.ToBoolean(Deger); break;
                    }
                }
            }

            #endregion

            #endregion
            return lYetki;
        }
    }
}
