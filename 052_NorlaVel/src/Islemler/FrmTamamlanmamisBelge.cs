using System.Windows.Forms;

namespace NorlaVel.Islemler
{
    /// <summary>
    /// Lists the orders, dispatch notes and service slips that are only partly processed up to the
    /// transfer date; FrmDevirIslemleri fills grKayitlar before showing it.
    /// </summary>
    public partial class FrmTamamlanmamisBelge : Form
    {
        public FrmTamamlanmamisBelge()
        {
            InitializeComponent();
        }
    }
}
