using System.Data.SqlClient;
using MineTra.Genel;

namespace IDRapor.Cari
{
    /// <summary>
    /// Absent from the first commit: opened from the main window's ribbon, which tells only its
    /// constructor and title, so it is the plainest form that opens under that title.
    /// </summary>
    public class FrmBankaProvizyonRaporu : DevExpress.XtraEditors.XtraForm
    {
        public FrmBankaProvizyonRaporu(SqlCommand Sorgu, SirketBilgileri Sirket)
        {
            Name = "FrmBankaProvizyonRaporu";
            Text = "Banka Provizyon Raporu";
        }
    }
}
