using System.Windows.Forms;

namespace NordaZo
{
    /// <summary>
    /// Asks for the admin password before SubeFaturaCekmeAyarlari shows the stored passwords.
    /// The caller gives sifreGoster and sifreGizle their DialogResults and reads txtKulSifre.
    /// </summary>
    public partial class frmSifreGoster : Form
    {
        public frmSifreGoster()
        {
            InitializeComponent();
        }
    }
}
