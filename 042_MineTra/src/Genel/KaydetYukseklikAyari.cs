using System;
using System.Data.SqlClient;

namespace MineTra.Genel
{
    /// <summary>
    /// Saves and loads a panel height per user, form and key, in the same table as the grid
    /// layouts (GridAyarlari, control name "Yukseklik").
    /// </summary>
    public static class KaydetYukseklikAyari
    {
        /// <summary>
        /// Height given back while none has been saved yet.
        /// </summary>
        public const int VarsayilanYukseklik = 100;

        public static void KaydetYukseklikAyariKaydet(int yukseklik, string form, string anahtar, SqlCommand Sorgu, int KullaniciID)
        {
            GridAyari.AyarKaydet(Convert.ToString(yukseklik), form, anahtar, "Yukseklik", Sorgu, KullaniciID);
        }

        public static int KaydetYukseklikAyariYukle(string form, string anahtar, SqlCommand Sorgu, int KullaniciID)
        {
            string ayar = GridAyari.AyarGetir(form, anahtar, "Yukseklik", Sorgu, KullaniciID);
            return ayar.Length == 0 ? VarsayilanYukseklik : Convert.ToInt32(ayar);
        }
    }
}
