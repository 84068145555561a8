using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;

namespace MelraDor
{
    /// <summary>
    /// Absent from the first commit. The bulk stock count (007's "Toplu Stok Sayim"). Written as far as
    /// its one caller, 007 AnaSayfa, tells: the constructor it calls. The tree shows no table or
    /// procedure for it, so it is the plain window under its title.
    /// </summary>
    public partial class FrmTopluSayim : Form
    {
        private SqlCommand Sorgu;
        private SirketBilgileri _Sirket;
        private Yetki yetki;

        public FrmTopluSayim(SqlCommand sorgu, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            _Sirket = _sirket;
            this.yetki = yetki;
        }
    }
}
