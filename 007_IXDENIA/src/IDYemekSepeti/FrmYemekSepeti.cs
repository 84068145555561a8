using System.Data.SqlClient;
using MineTra.Genel;

namespace IDYemekSepeti
{
    /// <summary>
    /// Absent from the first commit: opened from the main window's ribbon, which tells only its
    /// constructor and title, so it is the plainest form that opens under that title.
    /// </summary>
    public class FrmYemekSepeti : DevExpress.XtraEditors.XtraForm
    {
        public FrmYemekSepeti(SqlCommand Sorgu, SqlConnection Baglanti, SirketBilgileri Sirket)
        {
            Name = "FrmYemekSepeti";
            Text = "Yemek Sepeti";
        }
    }
}
