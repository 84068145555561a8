using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using BRIRODOR.Taksit;
using MineTra.Genel;
using Xunit;

namespace BRIRODOR.Tests
{
    public class YardimciTests
    {
        // Job: instalment plan; asked not to (false), the remainder of the division goes to the last instalment.
        [Theory]
        [InlineData('A', 0, "2024-01-15", "2024-02-15", "2024-03-15")] // monthly
        [InlineData('G', 10, "2024-01-15", "2024-01-25", "2024-02-04")] // every 10 days
        public void TaksitHesapla_SplitsTotal(char tur, int gunAraligi, string t1, string t2, string t3)
        {
            var sirket = new SirketBilgileri { KullaniciAdi = "kasiyer" };

            List<GridTaksitYukle> plan = Taksit.Taksit.TaksitHesapla(sirket, 3, 1000, new DateTime(2024, 1, 15), false, tur, gunAraligi);

            Assert.Equal(new double[] { 333, 333, 334 }, plan.Select(p => p.Tutar));
            Assert.Equal(new[] { t1, t2, t3 }, plan.Select(p => p.Tarih.ToString("yyyy-MM-dd")));
            Assert.Equal(new[] { "1/3", "2/3", "3/3" }, plan.Select(p => p.Aciklama));
            Assert.All(plan, p => Assert.Equal("kasiyer", p.KayitYapanKullanici));
        }

        // Job: 013 ElviRix decrypts its settings with RC4EncrypteDecrypte.Decrypt(key, base64).
        [Fact]
        public void RC4_StringRoundTrip()
        {
            string sifreli = RC4EncrypteDecrypte.Encrypt("anahtar", "SUNUCU\\SQL2019");

            Assert.NotEqual("SUNUCU\\SQL2019", Encoding.Unicode.GetString(Convert.FromBase64String(sifreli)));
            Assert.Equal("SUNUCU\\SQL2019", RC4EncrypteDecrypte.Decrypt("anahtar", sifreli));
        }

        // The cipher is RC4: published test vectors.
        [Theory]
        [InlineData("Key", "Plaintext", "BBF316E8D940AF0AD3")]
        [InlineData("Wiki", "pedia", "1021BF0420")]
        [InlineData("Secret", "Attack at dawn", "45A01F645FC35B383552544B9BF5")]
        public void RC4_KnownVectors(string key, string text, string hex)
        {
            byte[] sifreli = RC4EncrypteDecrypte.Encrypt(Encoding.ASCII.GetBytes(key), Encoding.ASCII.GetBytes(text));

            Assert.Equal(hex, BitConverter.ToString(sifreli).Replace("-", ""));
            Assert.Equal(text, Encoding.ASCII.GetString(RC4EncrypteDecrypte.Decrypt(Encoding.ASCII.GetBytes(key), sifreli)));
        }

        // Job: a formula over the description fields is compiled and run (CodeDom, mcs under Mono).
        [Fact]
        public void DynamicCodeExecute_EvaluatesFormula()
        {
            string sonuc = SelveNia.DynamicCodeExecute(2, 3, 0, 0, 0, 0, 4, "Aciklama1 * Aciklama2 + OzgulKutle");

            Assert.Equal("10", sonuc);
        }

        // The formula is arithmetic over the fields and numbers; a name from elsewhere is not compiled.
        [Fact]
        public void DynamicCodeExecute_RunsOnlyArithmetic()
        {
            Assert.Equal("9", SelveNia.DynamicCodeExecute(2, 3, 0, 0, 0, 0, 4, "(Aciklama1 + Aciklama2) * 2m - OzgulKutle % 3"));
            Assert.Throws<ArgumentException>(() => SelveNia.DynamicCodeExecute(2, 3, 0, 0, 0, 0, 4, "Aciklama1 + Environment.ProcessorCount"));
        }

        // Job: 038 FrmStokListe turns the listed stock query into a table and then into the ID list of the bulk update.
        [Fact]
        public void IQueryableConvert_ThenKisitOlustur()
        {
            var stoklar = new List<FuncClass.Stoklar>
            {
                new FuncClass.Stoklar { StokID = 12, StokKod = "A1" },
                new FuncClass.Stoklar { StokID = 15, StokKod = "B2" },
            };

            DataTable dt = SelveNia.IQueryableConvert<FuncClass.Stoklar>(stoklar.AsQueryable());

            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("B2", dt.Rows[1]["StokKod"]);
            Assert.Equal("12,15", SelveNia.KisitOlustur(dt, "StokID"));
        }
    }
}
