using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;
using MineTra.Pos;

namespace TalteTia.Restaurant.Yeni.MenuTanimlama
{
    /// <summary>
    /// Changes the items of a menu line on the check (ID = the check line). Absent from the first
    /// commit: the plainest form under its title.
    /// </summary>
    public partial class FrmMenuDegistirme : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;
        public int ID;

        public FrmMenuDegistirme(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki _yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            yetki = _yetki;
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
