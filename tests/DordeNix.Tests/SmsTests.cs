using System.Data.SqlClient;
using Xunit;

namespace DordeNix.Tests
{
    public class SmsTests
    {
        /// <summary>No gateway listens at this address on this machine.</summary>
        const string ApiUrl = "http://127.0.0.1:1/sms/api";

        /// <summary>
        /// Sender ids, balance and sending one SMS: each request stops at the gateway, the error
        /// window names the method, and the caller gets null.
        /// </summary>
        [Theory]
        [InlineData("SmsBaslikBilgileri")]
        [InlineData("BakiyeBilgileri")]
        [InlineData("SmsGonder")]
        public void GecitYoksa_HataPenceresiVeNullDoner(string islem)
        {
            SqlCommand sorgu = new SqlCommand("", new SqlConnection(Ortak.Baglanti));
            object sonuc = "";
            string dosya = null, hata = null;

            bool goruldu = Ortak.PencereyiKapat<MineTra.Hata.Hata>(() =>
            {
                switch (islem)
                {
                    case "SmsBaslikBilgileri": sonuc = SMS.SmsBaslikBilgileri(sorgu, ApiUrl, "anahtar"); break;
                    case "BakiyeBilgileri": sonuc = SMS.BakiyeBilgileri(sorgu, ApiUrl, "anahtar"); break;
                    default: sonuc = SMS.SmsGonder(sorgu, ApiUrl, "anahtar", "905550000000", "GALBELIX", "Merhaba"); break;
                }
            }, f => { dosya = f.txtDosya.Text; hata = f.txtHata.Text; });

            Assert.True(goruldu);
            Assert.Null(sonuc);
            Assert.Equal(islem, dosya);
            Assert.NotEmpty(hata);
        }

        /// <summary>
        /// Provider codes, numeric ones as text with their sign and word ones as written; anything
        /// else, null included, gives an empty text.
        /// </summary>
        [Theory]
        [InlineData("0", "İşlem Başarılı")]
        [InlineData("-2", "Hesapta yeterli kredi yok")]
        [InlineData("DELIVERED", "Mesaj alıcıya başarı ile iletildi.")]
        [InlineData("2", "")]
        [InlineData("delivered", "")]
        [InlineData(null, "")]
        public void SetStatus_KodunMetniniVerir(string kod, string metin)
        {
            Assert.Equal(metin, SMS.SetStatus(kod));
        }
    }
}
