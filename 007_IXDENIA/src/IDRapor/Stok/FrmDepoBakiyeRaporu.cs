using System.Data.SqlClient;
using MineTra.Genel;
using MineTra;

namespace IDRapor.Stok
{
    /// <summary>
    /// Absent from the first commit: opened from the main window's ribbon, which tells only its
    /// constructor and title, so it is the plainest form that opens under that title.
    /// </summary>
    public class FrmDepoBakiyeRaporu : DevExpress.XtraEditors.XtraForm
    {
        public FrmDepoBakiyeRaporu(SqlCommand Sorgu, SirketBilgileri Sirket, Yetki Yetki)
        {
            Name = "FrmDepoBakiyeRaporu";
            Text = "Depo Bakiye Raporu";
        }
    }
}
