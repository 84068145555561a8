using System.Windows.Forms;

namespace MineTra.Hata
{
    /// <summary>
    /// Error window shown by YKHata.Kaydet: when and where the error happened, the program
    /// version, the message and the full exception text. Every box is read-only.
    /// </summary>
    public partial class Hata : Form
    {
        public Hata()
        {
            InitializeComponent();
        }

        private void btnTamam_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
