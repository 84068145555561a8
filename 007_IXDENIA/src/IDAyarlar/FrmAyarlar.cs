using System.Data.SqlClient;
using MineTra.Genel;
using MineTra;

namespace IDAyarlar
{
    /// <summary>
    /// Absent from the first commit: opened from the main window's ribbon, which tells only its
    /// constructor and title, so it is the plainest form that opens under that title.
    /// </summary>
    public class FrmAyarlar : DevExpress.XtraEditors.XtraForm
    {
        public FrmAyarlar(SqlCommand Sorgu, SqlConnection Baglanti, SirketBilgileri Sirket, Yetki Yetki)
        {
            Name = "FrmAyarlar";
            Text = "Genel Ayarlar";
        }
    }
}
