using System.Data.SqlClient;
using MineTra.Genel;
using MineTra;

namespace IXDENIA
{
    /// <summary>
    /// Absent from the first commit: opened from the main window's ribbon, which tells only its
    /// constructor and title, so it is the plainest form that opens under that title.
    /// </summary>
    public class FrmDizayn : DevExpress.XtraEditors.XtraForm
    {
        public FrmDizayn(SqlCommand Sorgu, string KullaniciAdi, string SirketKodu, int SubeID, Yetki Yetki)
        {
            Name = "FrmDizayn";
            Text = "Dizaynlar";
        }
    }
}
