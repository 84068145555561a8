using System;
using System.Data.SqlClient;
using Xunit;

namespace MineTra.Tests
{
    public class LisansYetkiIslemlerTests
    {
        /// <summary>
        /// With no reachable licence table the read fails, and the module rights granted before
        /// are already taken back: nothing stays open from an earlier load.
        /// </summary>
        [Fact]
        public void Getir_LisansOkunamazsaOncekiHaklarKalmaz()
        {
            LisansYetki lisans = new LisansYetki { Stok = true, Cari = true, Restaurant = true, EFatura = true, TrendyolYemek = true };
            SqlCommand sorgu = new SqlCommand("", new SqlConnection(Ortak.Baglanti));

            Assert.Throws<InvalidOperationException>(() => LisansYetkiIslemler.Getir(lisans, sorgu, "admin"));

            Assert.False(lisans.Stok);
            Assert.False(lisans.Cari);
            Assert.False(lisans.Restaurant);
            Assert.False(lisans.EFatura);
            Assert.False(lisans.TrendyolYemek);
            Assert.Equal("select * from GALBELIX..Lisans(NOLOCK) Where Deger2 = 'Y'", sorgu.CommandText);
        }
    }
}
