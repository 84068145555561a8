using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;

namespace RentaLor
{
    /// <summary>
    /// The appointment list, absent from the first commit. Its callers (032 DalneDor.Servis and
    /// FrmServisRandevuKaydi.btnRandevular) only open it with the four shared arguments and find it
    /// again by its Name; the tree tells nothing of what it lists, so it is the plainest form that
    /// opens under its title.
    /// </summary>
    public class FrmServisRandevuListesi : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;

        public FrmServisRandevuListesi(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
            Name = "FrmServisRandevuListesi";
            Text = "Servis Randevu Listesi";
            ClientSize = new System.Drawing.Size(800, 500);
        }
    }
}
