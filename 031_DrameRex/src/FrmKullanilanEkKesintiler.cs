using System.Windows.Forms;

namespace DrameRex
{
    /// <summary>
    /// Lists the extra deductions used on an invoice (FaturaEkKesintiler joined to GrupKodlari);
    /// the caller hands the rows to grEkKesintilerGoster. Absent from the first commit.
    /// </summary>
    public partial class FrmKullanilanEkKesintiler : Form
    {
        public FrmKullanilanEkKesintiler()
        {
            InitializeComponent();
        }
    }
}
