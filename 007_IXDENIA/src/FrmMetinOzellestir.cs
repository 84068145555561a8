using System.Data.SqlClient;
using MineTra.Genel;
using MineTra;

namespace IXDENIA
{
    /// <summary>
    /// Absent from the first commit: opened from the main window's ribbon, which tells only its
    /// constructor and title, so it is the plainest form that opens under that title.
    /// </summary>
    public class FrmMetinOzellestir : DevExpress.XtraEditors.XtraForm
    {
        public FrmMetinOzellestir(SqlCommand Sorgu, SqlConnection Baglanti, SirketBilgileri Sirket, Yetki Yetki)
        {
            Name = "FrmMetinOzellestir";
            Text = "Metin Özelleştir";
        }
    }
}
