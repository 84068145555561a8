using System.Data.SqlClient;
using MineTra.Genel;
using MineTra;

namespace IDRapor.Stok
{
    /// <summary>
    /// Absent from the first commit: opened from the main window's ribbon, which tells only its
    /// constructor and title, so it is the plainest form that opens under that title.
    /// </summary>
    public class FrmStokAylikHaftalikRaporu : DevExpress.XtraEditors.XtraForm
    {
        public FrmStokAylikHaftalikRaporu(SqlCommand Sorgu, SqlConnection Baglanti, SirketBilgileri Sirket, Yetki Yetki)
        {
            Name = "FrmStokAylikHaftalikRaporu";
            Text = "Stok Aylık / Haftalık Raporu";
        }
    }
}
