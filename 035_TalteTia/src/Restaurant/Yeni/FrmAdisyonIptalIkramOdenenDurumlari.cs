using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;
using MineTra.Pos;

namespace TalteTia.Restaurant.Yeni
{
    /// <summary>
    /// Cancelled, complimentary and paid lines of one check. Absent from the first commit: the plainest
    /// form under its title, showing the table, check and balance it was opened for.
    /// </summary>
    public partial class FrmAdisyonIptalIkramOdenenDurumlari : Form
    {
        private SqlCommand Sorgu;
        private int MasaID;
        private string AdisyonNo;
        private SirketBilgileri _Sirket;
        private RestaurantParametre restaurantParametre;

        public FrmAdisyonIptalIkramOdenenDurumlari(SqlCommand sorgu, int _masaID, string _adisyonNo, string _bakiye, SirketBilgileri _sirket, RestaurantParametre _restaurantParametre)
        {
            InitializeComponent();
            Sorgu = sorgu;
            MasaID = _masaID;
            AdisyonNo = _adisyonNo;
            _Sirket = _sirket;
            restaurantParametre = _restaurantParametre;
            lblBilgi.Text = "Adisyon : " + AdisyonNo + "\nBakiye : " + _bakiye;
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
