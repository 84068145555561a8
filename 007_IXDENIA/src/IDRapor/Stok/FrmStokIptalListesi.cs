using System.Data.SqlClient;
using MineTra.Genel;
using MineTra;

namespace IDRapor.Stok
{
    /// <summary>
    /// Absent from the first commit: opened from the main window's ribbon (MenuIslem.StokIptalListesi),
    /// which tells only its title, so it is the plainest form that opens under that title.
    /// </summary>
    public class FrmStokIptalListesi : DevExpress.XtraEditors.XtraForm
    {
        public FrmStokIptalListesi(SqlCommand Sorgu, SqlConnection Baglanti, SirketBilgileri Sirket, Yetki Yetki)
        {
            Name = "FrmStokIptalListesi";
            Text = "Stok İptal Listesi";
        }
    }
}
