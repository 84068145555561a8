using System.Data.SqlClient;
using MineTra.Genel;
using MineTra;

namespace IDRapor.Ozel
{
    /// <summary>
    /// Absent from the first commit: opened from the main window's ribbon, which tells only its
    /// constructor and title, so it is the plainest form that opens under that title.
    /// </summary>
    public class FrmDepoBakiyeRaporu2 : DevExpress.XtraEditors.XtraForm
    {
        public FrmDepoBakiyeRaporu2(SqlCommand Sorgu, SirketBilgileri Sirket, Yetki Yetki)
        {
            Name = "FrmDepoBakiyeRaporu2";
            Text = "Depo Bakiye Raporu 2";
        }
    }
}
