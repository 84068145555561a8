using System.Data.SqlClient;
using MineTra;

namespace TalteTia.Restaurant.Yeni
{
    /// <summary>
    /// Prints the official check (design "IDRestaurantResmiAdisyon") of a check number; used by
    /// FrmRestaurant.PrintResmiAdisyon through its frmResmiAdisyon field.
    /// </summary>
    public class FrmResmiAdisyon
    {
        public void ResmiAdisyonYazdir(string AdisyonNo, SqlCommand Sorgu, string KullaniciAdi, string SirketKodu, bool Onizleme)
        {
            YKUtilss.HizliMenuOnizleme(AdisyonNo, "IDRestaurantResmiAdisyon", !Onizleme, Sorgu, KullaniciAdi, SirketKodu, 0);
        }
    }
}
