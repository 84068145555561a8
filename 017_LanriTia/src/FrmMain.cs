using System.Data.SqlClient;
using System.Windows.Forms;

namespace LanriTia
{
    /// <summary>
    /// Home screen of the Getir window, opened in its panel on load and by the getiryemek button.
    /// The first commit does not hold this screen; it opens under its title only.
    /// </summary>
    public partial class FrmMain : Form
    {
        SqlCommand Sorgu;
        public FrmMain(SqlCommand sorgu)
        {
            InitializeComponent();
            Sorgu = sorgu;
        }
    }
}
