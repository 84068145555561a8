using System.Security.Cryptography;
using MineTra.DrameRel;
using Xunit;

namespace MineTra.Tests
{
    public class CryptoTests
    {
        [Fact]
        public void SifreleAES_AyniAnahtarlaGeriCozulur()
        {
            string sifreli = Crypto.SifreleAES("Şube: İzmir / Ölçü ğüş", "deneme-anahtari");

            Assert.NotEqual("Şube: İzmir / Ölçü ğüş", sifreli);
            Assert.Equal("Şube: İzmir / Ölçü ğüş", Crypto.SifreyiCozAES(sifreli, "deneme-anahtari"));
        }

        /// <summary>
        /// Text read back from XML or a URL may have its '+' turned into spaces; it still opens.
        /// Another key does not open it.
        /// </summary>
        [Fact]
        public void SifreyiCozAES_BoslukluMetniAcarBaskaAnahtarlaAcmaz()
        {
            string metin = null, sifreli = null;
            for (int i = 0; sifreli == null || !sifreli.Contains("+"); i++)
            {
                metin = "kayit-" + i;
                sifreli = Crypto.SifreleAES(metin, "deneme-anahtari");
            }

            Assert.Equal(metin, Crypto.SifreyiCozAES(sifreli.Replace("+", " "), "deneme-anahtari"));
            Assert.Throws<CryptographicException>(() => Crypto.SifreyiCozAES(sifreli, "baska-anahtar"));
        }
    }
}
