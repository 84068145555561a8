using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;
using MineTra.Taksit;

namespace IDRapor.Taksit
{
    /// <summary>
    /// Absent from the first commit (the IDRapor assembly stands nowhere in the tree). Written as
    /// far as its one caller, 032 DalneDor.Rapor.GecisTaksitAlacakRaporu, tells: the constructor
    /// it calls, whose first argument fixes the direction (007 opens it for Alacak and for Borç).
    /// The tree tells nothing of what the report lists, so it is the plain window under its title.
    /// </summary>
    public class FrmTaksitAlacakRaporu : Form
    {
        private TaksitBorcAlacak tak;
        private SqlCommand Sorgu;
        private SirketBilgileri _Sirket;
        private SqlConnection Baglanti;
        private Yetki yetki;

        public FrmTaksitAlacakRaporu(TaksitBorcAlacak tak, SqlCommand sorgu, SirketBilgileri _sirket, SqlConnection baglanti, Yetki yetki)
        {
            this.tak = tak;
            Sorgu = sorgu;
            _Sirket = _sirket;
            Baglanti = baglanti;
            this.yetki = yetki;
            Name = "FrmTaksitAlacakRaporu";
            Text = tak == TaksitBorcAlacak.Alacak ? "Taksit Alacak Raporu" : "Taksit Borç Raporu";
        }
    }
}
