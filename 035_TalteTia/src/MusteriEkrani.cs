using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;

namespace TalteTia
{
    /// <summary>
    /// Customer display on the second monitor: the open check's lines (grSatisList) with its
    /// totals and balance, filled by the POS screens. OdemeBildirim shows a payment message on
    /// the display that is open (the POS builds a new instance just to send it).
    /// </summary>
    public partial class MusteriEkrani : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private string modul;

        public MusteriEkrani(SqlCommand sorgu, SqlConnection baglanti, string _modul, SirketBilgileri _sirket)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            modul = _modul;
            _Sirket = _sirket;
        }

        /// <summary>
        /// Shows a payment (module name, payment text, account code and name) on the open customer
        /// display. Nothing is shown when no display is open.
        /// </summary>
        public void OdemeBildirim(string Modul, string OdemeBilgisi, string HesapKodu, string HesapIsmi)
        {
            MusteriEkrani acik = (MusteriEkrani)Application.OpenForms["MusteriEkrani"];
            if (acik == null)
                return;
            acik.lblOdemeBilgisi.Text = OdemeBilgisi + (HesapIsmi.Length > 0 ? "\n" + HesapIsmi : "");
            acik.lblOdemeBilgisi.Visible = true;
        }
    }
}
