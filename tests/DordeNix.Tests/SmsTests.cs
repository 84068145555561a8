using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using SmsGateway;
using Xunit;

namespace DordeNix.Tests
{
    public class SmsTests : IDisposable
    {
        const string ApiKey = "anahtar";

        /// <summary>The parameter SMS_ECE_ApiUrl as set for runs here: the gateway stand-in on this machine.</summary>
        readonly string ApiUrl = "http://127.0.0.1:" + Ortak.BosPort() + "/sms/api";
        readonly SmsGatewayServer gecit;
        readonly SqlCommand sorgu = new SqlCommand("", new SqlConnection(Ortak.Baglanti));

        public SmsTests()
        {
            gecit = new SmsGatewayServer(ApiUrl, ApiKey, new[] { "GALBELIX", "DENEME" }, 10);
            gecit.Start();
        }

        public void Dispose()
        {
            gecit.Stop();
        }

        [Fact]
        public void SmsBaslikBilgileri_GecidinBasliklariniVerir()
        {
            List<BaslikModel> basliklar = SMS.SmsBaslikBilgileri(sorgu, ApiUrl, ApiKey);

            Assert.Equal(new[] { "GALBELIX", "DENEME" }, basliklar.Select(b => b.sender_id));
        }

        [Fact]
        public void BakiyeBilgileri_GecidinBakiyesiniVerir()
        {
            Assert.Equal("10", SMS.BakiyeBilgileri(sorgu, ApiUrl, ApiKey).balance);
        }

        /// <summary>One SMS from a known sender id: the gateway accepts it and the balance drops by one.</summary>
        [Fact]
        public void SmsGonder_MesajGiderBakiyeDuser()
        {
            SmsIletimBilgileriModel sonuc = SMS.SmsGonder(sorgu, ApiUrl, ApiKey, "905550000000", "GALBELIX", "Merhaba");

            Assert.Equal("0", sonuc.code);
            Assert.NotEmpty(sonuc.message_id);
            Assert.Equal(9, gecit.Balance);
        }

        /// <summary>
        /// Message text and account password go into the query as typed: a message that starts
        /// with '#' still has its text, and a password with '+' and '&amp;' is still the password.
        /// </summary>
        [Fact]
        public void SmsGonder_IsaretliMetinVeParolaOlduguGibiGider()
        {
            SmsIletimBilgileriModel sonuc = SMS.SmsGonder(sorgu, ApiUrl, ApiKey, "905550000000", "GALBELIX", "#12 nolu siparişiniz yola çıktı");

            Assert.Equal("0", sonuc.code);

            string adres = "http://127.0.0.1:" + Ortak.BosPort() + "/sms/api";
            SmsGatewayServer ikinci = new SmsGatewayServer(adres, "Gizli+2024&x", new[] { "GALBELIX" }, 5);
            ikinci.Start();
            try
            {
                Assert.Equal("5", SMS.BakiyeBilgileri(sorgu, adres, "Gizli+2024&x").balance);
            }
            finally
            {
                ikinci.Stop();
            }
        }

        /// <summary>
        /// Sender ids, balance and sending one SMS with no gateway at the address: each request
        /// stops there, the error window names the method, and the caller gets null.
        /// </summary>
        [Theory]
        [InlineData("SmsBaslikBilgileri")]
        [InlineData("BakiyeBilgileri")]
        [InlineData("SmsGonder")]
        public void GecitYoksa_HataPenceresiVeNullDoner(string islem)
        {
            string yok = "http://127.0.0.1:1/sms/api";
            object sonuc = "";
            string dosya = null, hata = null;

            bool goruldu = Ortak.PencereyiKapat<MineTra.Hata.Hata>(() =>
            {
                switch (islem)
                {
                    case "SmsBaslikBilgileri": sonuc = SMS.SmsBaslikBilgileri(sorgu, yok, ApiKey); break;
                    case "BakiyeBilgileri": sonuc = SMS.BakiyeBilgileri(sorgu, yok, ApiKey); break;
                    default: sonuc = SMS.SmsGonder(sorgu, yok, ApiKey, "905550000000", "GALBELIX", "Merhaba"); break;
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
