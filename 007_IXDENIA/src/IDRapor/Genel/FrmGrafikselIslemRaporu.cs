using System.Data.SqlClient;
using MineTra.Genel;
using MineTra;

namespace IDRapor.Genel
{
    /// <summary>
    /// Absent from the first commit: opened from the main window's ribbon, which tells only its
    /// constructor and title, so it is the plainest form that opens under that title.
    /// </summary>
    public class FrmGrafikselIslemRaporu : DevExpress.XtraEditors.XtraForm
    {
        public FrmGrafikselIslemRaporu(SqlCommand Sorgu, SirketBilgileri Sirket, SqlConnection Baglanti, Yetki Yetki)
        {
            Name = "FrmGrafikselIslemRaporu";
            Text = "Grafiksel Finansal Analiz Raporu";
        }
    }
}
