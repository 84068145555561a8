using System.Data.SqlClient;
using MineTra.Genel;
using MineTra;

namespace IDRapor.Ozel
{
    /// <summary>
    /// Absent from the first commit: opened from the main window's ribbon, which tells only its
    /// constructor and title, so it is the plainest form that opens under that title.
    /// </summary>
    public class FrmCariBazliStokRaporu : DevExpress.XtraEditors.XtraForm
    {
        public FrmCariBazliStokRaporu(SqlCommand Sorgu, SqlConnection Baglanti, SirketBilgileri Sirket, Yetki Yetki)
        {
            Name = "FrmCariBazliStokRaporu";
            Text = "Cari Bazlı Stok Raporu";
        }
    }
}
