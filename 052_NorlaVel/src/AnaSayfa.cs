using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using NorlaVel.Class;
using NorlaVel.DBUpdate;
using NorlaVel.Islemler;

namespace NorlaVel
{
    /// <summary>
    /// Main window of the tool: opens the company database create/upgrade (FrmDBOlustur) and the
    /// year-end transfer wizard (FrmDevirIslemleri) on the server named in the settings.
    /// </summary>
    public partial class AnaSayfa : Form
    {
        /// <summary>The command every screen of the tool shares; its connection is opened here.</summary>
        public static SqlCommand Sorgu = new SqlCommand();
        /// <summary>Folder on the server where a new company database's files are created.</summary>
        public static string Dizin = "";

        public AnaSayfa()
        {
            InitializeComponent();
            Sorgu.Connection = new SqlConnection(AyarlarGlobal.BaglantiCumlesi);
            Dizin = AyarlarGlobal.Dizin;
            txtDizin.Text = Dizin;
            lblSunucu.Text = new SqlConnectionStringBuilder(AyarlarGlobal.BaglantiCumlesi).DataSource;
        }

        /// <summary>
        /// Opens the shared connection when it is not open. On failure the error is shown and
        /// false is returned, so no screen opens without a connection.
        /// </summary>
        private bool BaglantiAc()
        {
            try
            {
                if (Sorgu.Connection.State != ConnectionState.Open)
                    Sorgu.Connection.Open();
                lblDurum.Text = "Bağlandı";
                return true;
            }
            catch (Exception ex)
            {
                lblDurum.Text = "Bağlantı kurulamadı";
                MessageBox.Show(ex.Message, "Bağlantı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void btnVeritabaniOlustur_Click(object sender, EventArgs e)
        {
            if (txtSirketKodu.Text.Trim().Length == 0)
            {
                MessageBox.Show("Şirket kodunu giriniz.", "Veritabanı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Dizin = txtDizin.Text;
            if (!BaglantiAc())
                return;
            using (FrmDBOlustur fr = new FrmDBOlustur(Sorgu, txtSirketKodu.Text.Trim()))
                fr.ShowDialog(this);
        }

        private void btnDevirIslemleri_Click(object sender, EventArgs e)
        {
            if (!BaglantiAc())
                return;
            using (FrmDevirIslemleri fr = new FrmDevirIslemleri())
                fr.ShowDialog(this);
        }
    }
}
