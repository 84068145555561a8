using System.Data.SqlClient;
using MineTra.Genel;
using MineTra;

namespace IDRapor.Cari
{
    /// <summary>
    /// Absent from the first commit: opened from the main window's ribbon, which tells only its
    /// constructor and title, so it is the plainest form that opens under that title.
    /// </summary>
    public class FrmCariNotlar : DevExpress.XtraEditors.XtraForm
    {
        public FrmCariNotlar(SqlCommand Sorgu, SqlConnection Baglanti, SirketBilgileri Sirket, Yetki Yetki)
        {
            Name = "FrmCariNotlar";
            Text = "Cari Notlar";
        }
    }
}
