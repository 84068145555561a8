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
    /// Counts Saniye seconds down before the waiter screen locks; sonuc is true when the count ends
    /// (the screen is locked) and false when the waiter goes on working.
    /// </summary>
    public partial class GarsonEkraniSaniyeliKilitle : Form
    {
        public int Saniye = 0;
        public bool sonuc = false;

        public GarsonEkraniSaniyeliKilitle()
        {
            InitializeComponent();

        }

        private void GarsonEkraniSaniyeliKilitle_Load(object sender, EventArgs e)
        {
            lblSaniye.Text = Saniye + " saniye sonra ekran kilitlenecek";
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            Saniye--;
            lblSaniye.Text = Saniye + " saniye sonra ekran kilitlenecek";
            if (Saniye <= 0)
            {
                timer1.Stop();
                sonuc = true;
                Close();
            }
        }

        private void btnDevamEt_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            sonuc = false;
            Close();
        }
    }
}
