using System.Data.SqlClient;

namespace TalteTia
{
    /// <summary>
    /// Client of the "Pau" QR-code payment service (URL, user and password from Parametreler).
    /// Smallest version that FrmRestaurant's field needs; its service calls (QKodSorgulama,
    /// OdemeLogKaydet) belong with FrmOdemeKarekodOku.
    /// </summary>
    public class PauOdemeSistemi
    {
        public SqlConnection Baglanti;
        public SqlCommand Sorgu;
        public string Url;
        public string KullaniciAdi;
        public string Sifre;
    }
}
