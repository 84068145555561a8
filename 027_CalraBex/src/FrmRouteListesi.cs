using System.Data.SqlClient;
using System.Windows.Forms;

namespace CalraBex
{
    /// <summary>
    /// Absent from the first commit: 007 opens it (CariRouteListesi) with its arguments in this order; the tree
    /// tells nothing of what it shows, so it is the plainest form under its title.
    /// </summary>
    public partial class FrmRouteListesi : Form
    {
        SqlCommand Sorgu;
        SqlConnection Baglanti;
        MineTra.Genel.SirketBilgileri _Sirket;
        MineTra.Yetki yetki;
        public FrmRouteListesi(SqlCommand sorgu, MineTra.Genel.SirketBilgileri _sirket, MineTra.Yetki yetki, SqlConnection baglanti)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
        }
    }
}
