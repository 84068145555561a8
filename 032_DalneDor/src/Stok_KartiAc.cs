/*
 * Static entry points for stock and service windows: they load a stock or service card by ID, open
 * the stock movement list for an item, or present a blank stock card. The stock, service and list
 * openers reuse the form found by Name in Application.OpenForms and otherwise construct a new one
 * and show it through WindowManager.Context. Reused forms are loaded and then brought to front;
 * new ones are shown first and loaded afterwards.
 */
using System.Data.SqlClient;
using MelraDor;
using System.Windows.Forms;
using BRIRODOR;

namespace DalneDor
{
    public partial class Stok
    {
        /// <summary>
        /// On a reused card the details are fetched before raising it; a new card is shown and then
        /// filled.
        /// </summary>
        public static void StokKartiAc(int ID, SqlCommand Sorgu, SqlConnection Baglanti, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki)
        {
            if (Application.OpenForms["FrmStok"] != null)
            {
                FrmStok frm = (FrmStok)Application.OpenForms["FrmStok"];
                frm.StokGenelBilgileriGetir(ID);
                frm.BringToFront();
            }
            else
            {
                FrmStok frm = new FrmStok(Sorgu, Baglanti, _Sirket, yetki);
                WindowManager.Context.Show(frm);
                frm.StokGenelBilgileriGetir(ID);
            }
        }
        public static void Yeni_Stok_Karti_Ac(int ID, SqlCommand Sorgu, SqlConnection Baglanti, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki)
        {
        }
        /// <summary>
        /// Same pattern as StokKartiAc, applied to the service card through HizmetBilgileriniGetir.
        /// </summary>
        public static void HizmetKartiAc(int ID, SqlCommand Sorgu, SqlConnection Baglanti, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki)
        {
            if (Application.OpenForms["FrmHizmet"] != null)
            {
                MelraDor.Hizmet.FrmHizmet frm = (MelraDor.Hizmet.FrmHizmet)Application.OpenForms["FrmHizmet"];
                frm.HizmetBilgileriniGetir(ID);
                frm.BringToFront();
            }
            else
            {
                MelraDor.Hizmet.FrmHizmet frm = new MelraDor.Hizmet.FrmHizmet(Sorgu, Baglanti, _Sirket, yetki);
                WindowManager.Context.Show(frm);
                frm.HizmetBilgileriniGetir(ID);
            }
        }
        /// <summary>
        /// The open instance is looked up under the name FrmStokHareketListesi and cast to the list
        /// form class. ID goes into txtStokKod.Tag before the details load and the list handler
        /// runs.
        /// </summary>
        public static void StokHareketRaporu(int ID, SqlCommand Sorgu, SqlConnection Baglanti, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki)
        {
            if (Application.OpenForms["FrmStokHareketListesi"] != null)
            {
                MelraDor.Listeler.FrmStokListe frm = (MelraDor.Listeler.FrmStokListe)Application.OpenForms["FrmStokHareketListesi"];
                frm.txtStokKod.Tag = ID;
                frm.StokBilgiGetir(ID, 0);
                frm.BtnListele_Click(null, null);
                frm.BringToFront();
            }
            else
            {
                MelraDor.Listeler.FrmStokListe frm = new MelraDor.Listeler.FrmStokListe(MineTra.Stok.StokListesiIslem.StokHareketListesi, Sorgu, Baglanti, _Sirket, yetki);
                WindowManager.Context.Show(frm);
                frm.txtStokKod.Tag = ID;
                frm.StokBilgiGetir(ID, 0);
                frm.BtnListele_Click(null, null);
            }
        }
        /// <summary>
        /// IsModelKart is set after Temizle on a reused form and before showing on a new one. In
        /// both cases the visible form carries the caller's flag, and both branches end by bringing
        /// it to front.
        /// </summary>
        public static void StokKartiniBosAc(SqlCommand Sorgu, SqlConnection Baglanti, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki, bool IsModelKart)
        {
            if (Application.OpenForms["FrmStok"] != null)
            {
                FrmStok frm = (FrmStok)Application.OpenForms["FrmStok"];
                frm.Temizle();
                frm.IsModelKart = IsModelKart;
                frm.BringToFront();
            }
            else
            {
                FrmStok frm = new FrmStok(Sorgu, Baglanti, _Sirket, yetki);
                frm.IsModelKart = IsModelKart;
                WindowManager.Context.Show(frm);
                frm.BringToFront();
            }
        }
    }
}
