using System.Data.SqlClient;
using MineTra.Genel;
using MineTra;

namespace IDRapor.Fatura
{
    /// <summary>
    /// Absent from the first commit: opened from the main window's ribbon, which tells only its
    /// constructor and title, so it is the plainest form that opens under that title.
    /// </summary>
    public class FaturaKarlilikKdvli : DevExpress.XtraEditors.XtraForm
    {
        public FaturaKarlilikKdvli(SqlCommand Sorgu, SirketBilgileri Sirket, SqlConnection Baglanti, Yetki Yetki)
        {
            Name = "FaturaKarlilikKdvli";
            Text = "Fatura Karlılık Raporu (KDV'li)";
        }
    }
}
