using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace NorreMex
{
    /// <summary>
    /// The code lookup 038 FrmStok opens for its exemption, withholding, ÖİV and ÖTV codes (Grubu)
    /// and reads IstisnaKodu, IstisnaAciklama and Oran from when it closes. The tree tells nothing
    /// of where the codes come from, so the window opens under its title with nothing chosen.
    /// </summary>
    public partial class FrmFaturaIstisnaKodu : Form
    {
        private SqlCommand Sorgu;
        /// <summary>
        /// Set by the caller before ShowDialog, for example "İstisna" or "Tevkifat Kodu".
        /// </summary>
        public string Grubu = "";
        public string IstisnaKodu = "";
        public string IstisnaAciklama = "";
        /// <summary>
        /// For withholding codes, "numerator/denominator", for example "5/10".
        /// </summary>
        public string Oran = "";

        public FrmFaturaIstisnaKodu(SqlCommand sorgu)
        {
            InitializeComponent();
            Sorgu = sorgu;
        }

        private void FrmFaturaIstisnaKodu_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Grubu))
                Text = Grubu;
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
    }
}
