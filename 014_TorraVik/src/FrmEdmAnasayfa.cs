using MineTra.Genel;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TorraVik
{
    /// <summary>
    /// The EDM main page the main window opens; the first commit holds nothing of it but its name
    /// and its caller's arguments, so it is the plain window under its title.
    /// </summary>
    public partial class FrmEdmAnasayfa : Form
    {
        private SqlCommand Sorgu;

        private SirketBilgileri Sirket;

        public FrmEdmAnasayfa(SqlCommand Sorgu, SirketBilgileri Sirket)
        {
            InitializeComponent();
            this.Sorgu = Sorgu;
            this.Sirket = Sirket;
        }
    }
}
