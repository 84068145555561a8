using System.Data.SqlClient;

namespace IDRapor.Ozel
{
    /// <summary>
    /// Absent from the first commit: opened from the main window's ribbon, which tells only its
    /// constructor and title, so it is the plainest form that opens under that title.
    /// </summary>
    public class FrmUretimAltMamulRaporu : DevExpress.XtraEditors.XtraForm
    {
        public FrmUretimAltMamulRaporu(SqlCommand Sorgu, SqlConnection Baglanti)
        {
            Name = "FrmUretimAltMamulRaporu";
            Text = "Üretim Alt Mamül Raporu";
        }
    }
}
