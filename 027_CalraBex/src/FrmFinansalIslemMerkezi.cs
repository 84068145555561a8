using System.Data.SqlClient;
using System.Windows.Forms;

namespace CalraBex
{
    /// <summary>
    /// Absent from the first commit: 007 opens it from its ribbon (CariFinansalIslemMerkezi) with the usual four
    /// arguments; the tree tells nothing of what it shows, so it is the plainest form under its title.
    /// </summary>
    public partial class FrmFinansalIslemMerkezi : Form
    {
        SqlCommand Sorgu;
        SqlConnection Baglanti;
        MineTra.Genel.SirketBilgileri _Sirket;
        MineTra.Yetki yetki;
        public FrmFinansalIslemMerkezi(SqlCommand sorgu, SqlConnection baglanti, MineTra.Genel.SirketBilgileri _sirket, MineTra.Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
        }
    }
}
