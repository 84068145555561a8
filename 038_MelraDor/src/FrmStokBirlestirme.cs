using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;

namespace MelraDor
{
    /// <summary>
    /// Absent from the first commit. The merging of stock cards (007's "Stok Birlestirme", shown under
    /// the StokStokBirlestirme right). Written as far as its one caller, 007 AnaSayfa, tells: the
    /// constructor it calls. The tree shows no table or procedure for it, so it is the plain window
    /// under its title.
    /// </summary>
    public partial class FrmStokBirlestirme : Form
    {
        private SqlCommand Sorgu;
        private SirketBilgileri _Sirket;
        private Yetki yetki;

        public FrmStokBirlestirme(SqlCommand sorgu, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            _Sirket = _sirket;
            this.yetki = yetki;
        }
    }
}
