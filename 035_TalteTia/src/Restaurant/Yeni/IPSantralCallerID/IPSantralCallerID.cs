using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;
using MineTra.Pos;

namespace TalteTia.Restaurant.Yeni.IPSantralCallerID
{
    /// <summary>
    /// Caller ID from the IP telephone exchange for the restaurant screen. Absent from the first commit:
    /// the plainest form under its title.
    /// </summary>
    public partial class IPSantralCallerID : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;
        private FrmRestaurant anaForm;

        public IPSantralCallerID(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki _yetki, FrmRestaurant _anaForm)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            yetki = _yetki;
            anaForm = _anaForm;
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
