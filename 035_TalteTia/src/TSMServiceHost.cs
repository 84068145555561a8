using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;
using MineTra.Pos;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Web;
using MineTra.Hata;

namespace TalteTia
{
    /// <summary>
    /// Hosts the ECR payment service RestaurantPayment (WCF WebHttp JSON) for the external register
    /// ("TSM"): hands it the company (each request opens its own connection from its connection string),
    /// rights and warehouse of the restaurant screen and the user name and password (Parametreler
    /// TSMKullaniciAdi / TSMKullaniciSifre) the requests must carry,
    /// and listens on this machine at the port in Parametreler TSMPort while the form is open.
    /// </summary>
    public partial class TSMServiceHost : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;
        private WebServiceHost host;

        public TSMServiceHost(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki _yetki, bool _depoKullan, string _varsayilanDepo)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            yetki = _yetki;
            RestaurantPayment._Sirket = _sirket;
            RestaurantPayment.yetki = _yetki;
            RestaurantPayment.DepoKullan = _depoKullan;
            RestaurantPayment.VarsayilanDepo = _varsayilanDepo;
        }

        private string ParametreGetir(string ParametreAdi)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = @ParametreAdi";
            Sorgu.Parameters.AddWithValue("@ParametreAdi", ParametreAdi);
            return Convert.ToString(Sorgu.ExecuteScalar());
        }

        private void TSMServiceHost_Load(object sender, EventArgs e)
        {
            try
            {
                RestaurantPayment.KullaniciAdi = ParametreGetir("TSMKullaniciAdi");
                RestaurantPayment.KullaniciSifre = ParametreGetir("TSMKullaniciSifre");
                string port = ParametreGetir("TSMPort");
                host = new WebServiceHost(typeof(RestaurantPayment), new Uri("http://127.0.0.1:" + port + "/"));
                host.AddServiceEndpoint(typeof(IRestaurantPayment), new WebHttpBinding(), "");
                host.Open();
                lblDurum.Text = "TSM servisi çalışıyor : " + host.BaseAddresses[0];
            }
            catch (Exception ex)
            {
                lblDurum.Text = "TSM servisi başlatılamadı : " + ex.Message;
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void TSMServiceHost_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (host != null && host.State == CommunicationState.Opened)
                host.Close();
        }
    }
}
