using System.Data.SqlClient;
using MineTra.Genel;
using MineTra;

namespace IDRapor.Cari
{
    /// <summary>
    /// Absent from the first commit: opened from the main window's ribbon (MenuIslem.CariBakiyeGrafik),
    /// which tells only its title, so it is the plainest form that opens under that title.
    /// </summary>
    public class FrmCariBakiyeGrafik : DevExpress.XtraEditors.XtraForm
    {
        public FrmCariBakiyeGrafik(SqlCommand Sorgu, SqlConnection Baglanti, SirketBilgileri Sirket, Yetki Yetki)
        {
            Name = "FrmCariBakiyeGrafik";
            Text = "Cari Bakiye Grafiği";
        }
    }
}
