using System.Windows.Forms;

namespace Yedekleme
{
    // Backup settings screen that 007 opens (btnYedeklemeAyarlari); absent from the first commit,
    // which tells nothing of what it shows, so it is the plain form under its title.
    public partial class Ayarlar : Form
    {
        public Ayarlar()
        {
            InitializeComponent();
        }
    }
}
