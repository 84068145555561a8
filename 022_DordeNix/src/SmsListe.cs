using MineTra;
using MineTra.Genel;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DordeNix
{
    /// <summary>
    /// The SMS list the main window opens. The first commit holds neither this screen nor a table
    /// of sent messages, and the gateway has no call that lists them: the form opens under its
    /// title with what its caller hands it.
    /// </summary>
    public partial class SmsListe : Form
    {
        SqlCommand m_Sorgu;
        SqlConnection Baglanti;
        SirketBilgileri m_Sirket;
        Yetki m_Yetki;

        public SmsListe(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            m_Sorgu = sorgu;
            Baglanti = baglanti;
            m_Sirket = _sirket;
            m_Yetki = yetki;
        }
    }
}
