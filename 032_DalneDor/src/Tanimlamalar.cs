/*
 * Opens the salesperson registration window at most once. If a form with that name is already open
 * it is brought to the front. Otherwise a new one is built with the command, the company's user
 * name and the permission, then shown through the window manager.
 */
using NorreMex;
using System.Windows.Forms;
using System.Data.SqlClient;
using MineTra.Genel;
using MineTra;

namespace DalneDor
{
    public class Tanimlamalar
    {
        public static void GecisFrmPlasiyerKayit(SqlCommand Sorgu,
                                                 SqlConnection Baglanti,
                                                 SirketBilgileri _Sirket, Yetki yetki)
        {
            if (Application.OpenForms["FrmPlasiyerKayit"] != null)
                Application.OpenForms["FrmPlasiyerKayit"].BringToFront();
            else
            {
                // From the company object, only the user name reaches the constructor.
                FrmPlasiyerKayit frm = new FrmPlasiyerKayit(Sorgu, _Sirket.KullaniciAdi, yetki);
                BRIRODOR.WindowManager.Context.Show(frm);
            }
        }
    }
}
