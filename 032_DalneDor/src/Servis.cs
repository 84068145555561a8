/*
 * Static entry points for the service windows: the service record form, the appointment form, the
 * service slip list and the appointment list. Each method looks up an open instance by form Name
 * in Application.OpenForms and reuses it. Otherwise it builds one from the shared command,
 * connection, company info and permission object and shows it through WindowManager.Context. The
 * Ac methods then load a customer and ServisKayitGetir loads a slip. The Gecis methods open or
 * raise their window, and the slip list can also preload a customer.
 */
using System.Data.SqlClient;
using BRIRODOR;
using System.Windows.Forms;

namespace DalneDor
{
    public class Servis
    {
        /// <summary>
        /// A reused appointment form has Temizle called before the customer load, while a new form
        /// does not. Only the reused form is brought to front afterwards.
        /// </summary>
        public static void ServisRandevuAc(int ID, SqlCommand Sorgu, SqlConnection Baglanti, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki)
        {
            if (Application.OpenForms["FrmServisRandevuKaydi"] != null)
            {
                RentaLor.FrmServisRandevuKaydi frm = (RentaLor.FrmServisRandevuKaydi)Application.OpenForms["FrmServisRandevuKaydi"];
                frm.Temizle();
                frm.CariBilgileriniGetir(ID);
                frm.BringToFront();
            }
            else
            {
                RentaLor.FrmServisRandevuKaydi frm = new RentaLor.FrmServisRandevuKaydi(Sorgu, Baglanti, _Sirket, yetki);
                WindowManager.Context.Show(frm);
                frm.CariBilgileriniGetir(ID);
            }

        }
        /// <summary>
        /// Same steps as ServisRandevuAc, applied to the service record form.
        /// </summary>
        public static void ServisAc(int ID, SqlCommand Sorgu, SqlConnection Baglanti, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki)
        {
            if (Application.OpenForms["FrmServisKayit1"] != null)
            {
                RentaLor.FrmServisKayit1 frm = (RentaLor.FrmServisKayit1)Application.OpenForms["FrmServisKayit1"];
                frm.Temizle();
                frm.CariBilgileriniGetir(ID);
                frm.BringToFront();
            }
            else
            {
                RentaLor.FrmServisKayit1 frm = new RentaLor.FrmServisKayit1(Sorgu, Baglanti, _Sirket, yetki);
                WindowManager.Context.Show(frm);
                frm.CariBilgileriniGetir(ID);
            }
        }
        #region Servis
        /// <summary>
        /// If the form is already open it is only raised; no data is loaded in either branch.
        /// </summary>
        public static void GecisFrmServisKayit1(MineTra.Genel.MenuIslem islem, SqlCommand Sorgu, SqlConnection Baglanti, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki)
        {
            if (Application.OpenForms["FrmServisKayit1"] != null)
                Application.OpenForms["FrmServisKayit1"].BringToFront();
            else
            {
                RentaLor.FrmServisKayit1 frm = new RentaLor.FrmServisKayit1(Sorgu, Baglanti, _Sirket, yetki);
                WindowManager.Context.Show(frm);
            }
        }
        public static void GecisFrmServisRandevuKaydi(MineTra.Genel.MenuIslem islem, SqlCommand Sorgu, SqlConnection Baglanti, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki)
        {
            if (Application.OpenForms["FrmServisRandevuKaydi"] != null)
                Application.OpenForms["FrmServisRandevuKaydi"].BringToFront();
            else
            {
                RentaLor.FrmServisRandevuKaydi frm = new RentaLor.FrmServisRandevuKaydi(Sorgu, Baglanti, _Sirket, yetki);
                WindowManager.Context.Show(frm);
            }
        }
        /// <summary>
        /// ID defaults to -1, meaning no customer. With ID 42, a new list loads customer 42 and
        /// runs its button handler. If the list is already open, it is only raised and ID is not
        /// applied.
        /// </summary>
        public static void GecisServisFisiListesi(MineTra.Genel.MenuIslem islem, SqlCommand Sorgu, SqlConnection Baglanti, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki,int ID=-1)
        {
            if (Application.OpenForms["ServisFisiListesi"] != null)
                Application.OpenForms["ServisFisiListesi"].BringToFront();
            else
            {
                RentaLor.ServisFisiListesi frm = new RentaLor.ServisFisiListesi(Sorgu, Baglanti, _Sirket, yetki);
                WindowManager.Context.Show(frm);
                if (ID !=-1)
                {
                    frm.CariBilgileriniGetir(ID);
                    frm.simpleButton1_Click(null, null);
                }
            }
        }
        public static void GecisFrmServisRandevuListesi(MineTra.Genel.MenuIslem islem, SqlCommand Sorgu, SqlConnection Baglanti, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki)
        {
            if (Application.OpenForms["FrmServisRandevuListesi"] != null)
                Application.OpenForms["FrmServisRandevuListesi"].BringToFront();
            else
            {
                RentaLor.FrmServisRandevuListesi frm = new RentaLor.FrmServisRandevuListesi(Sorgu, Baglanti, _Sirket, yetki);
                WindowManager.Context.Show(frm);
            }
        }
        /// <summary>
        /// Show is called on a reused form as well. Slip ID is then loaded with FisGetir and the
        /// form is raised, and the form is not cleared first.
        /// </summary>
        public static void ServisKayitGetir(int ID,SqlCommand Sorgu, SqlConnection Baglanti, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki)
        {
            RentaLor.FrmServisKayit1 frm = null;
            if (Application.OpenForms["FrmServisKayit1"] != null)
                frm = ((RentaLor.FrmServisKayit1)Application.OpenForms["FrmServisKayit1"]);
            else
                frm= new RentaLor.FrmServisKayit1(Sorgu, Baglanti, _Sirket, yetki);

            WindowManager.Context.Show(frm);
                            frm.FisGetir(ID);
                            frm.BringToFront();
        }
        #endregion
    }
}
