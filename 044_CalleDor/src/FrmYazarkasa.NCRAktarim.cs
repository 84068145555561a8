using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MineTra;

namespace CalleDor
{
    public partial class FrmYazarkasa : Form
    {
        /// <summary>
        /// The caller's shared command; every procedure of this form runs through it.
        /// </summary>
        private SqlCommand m_Sorgu;

        private SqlConnection Baglanti;

        private string SirketKodu;

        private int KullaniciID;

        private Yetki Yetki;

        private Thread demoThread;

        public FrmYazarkasa(SqlCommand m_Sorgu, SqlConnection Baglanti, string SirketKodu, int KullaniciID, Yetki Yetki)
        {
            InitializeComponent();
            this.m_Sorgu = m_Sorgu;
            this.Baglanti = Baglanti;
            this.SirketKodu = SirketKodu;
            this.KullaniciID = KullaniciID;
            this.Yetki = Yetki;
        }

        /// <summary>
        /// Runs on demoThread: reads the register's sales file named in txtNCR_KasaSecimi as NCR
        /// lines and lists them; the grid and the messages are reached through the UI thread.
        /// </summary>
        private void AktarimYapNCR()
        {
            try
            {
                string dosya = (string)Invoke((Func<string>)(() => txtNCR_KasaSecimi.Text));
                DataTable satislar = ImportDataTableFromFile(dosya, 0, "NCR");
                Invoke((MethodInvoker)delegate
                {
                    grNCRSatislar.DataSource = satislar;
                    new FrmTamam("Aktarım tamamlandı").ShowDialog();
                });
            }
            catch (Exception ex)
            {
                Invoke((MethodInvoker)delegate { XtraMessageBox.Show(ex.Message, "HATA!"); });
            }
        }
    }
}
