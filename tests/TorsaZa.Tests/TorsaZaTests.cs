using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using MineTra.Genel;
using Newtonsoft.Json.Linq;
using RestSharp;
using TorsaZa.Controllers;
using TorsaZa.Entities;
using Xunit;

namespace TorsaZa.Tests
{
    public class TorsaZaTests
    {
        static void Ayarla()
        {
            EntegrasyonBilgileri.SupplierID = "1234";
            EntegrasyonBilgileri.ApiKey = "anahtar";
            EntegrasyonBilgileri.ApiSecret = "gizli";
            EntegrasyonBilgileri.EMail = "kasa@ornek.com";
        }

        /// <summary>
        /// Opened as 007's ribbon opens it: the integration settings are read from the database
        /// first; with none the error is logged and the window stays open.
        /// </summary>
        [Fact]
        public void FrmAnasayfa_AyarlariVeritabanindanIster()
        {
            SqlCommand sorgu = Ortak.Sorgu();
            using (var frm = new FrmAnasayfa(sorgu, new SirketBilgileri()))
            {
                List<string> hatalar = Ortak.Pencereler(() => frm.Show());

                Assert.Equal("p_Parametreler", sorgu.CommandText);
                Assert.Single(hatalar);
                Assert.StartsWith("FrmAnasayfa_Load: ", hatalar[0]);
                Assert.True(frm.Visible);
            }
        }

        /// <summary>
        /// A package is listed, accepted, prepared and sent through the package calls; every call
        /// carries the Basic authorization of the settings and the executing user.
        /// </summary>
        [Fact]
        public void Paket_ListelenirOnaylanirHazirlanirGonderilir()
        {
            Ayarla();
            var paketler = new PackagesController();
            using (var sunucu = new TrendyolSunucu())
            {
                IRestResponse liste = paketler.GetAllPackage("R1");
                Assert.Equal("Created", (string)JObject.Parse(liste.Content)["content"][0]["packageStatus"]);

                Assert.True(paketler.OrderAccept("P100", "15").IsSuccessful);
                Assert.True(paketler.OrderPrepared("P100").IsSuccessful);
                Assert.True(paketler.OrderSent("P100").IsSuccessful);
                Assert.Equal("Shipped", (string)JObject.Parse(paketler.GetPackage("P100").Content)["packageStatus"]);

                Assert.StartsWith("GET /1234/packages?storeId=R1&packageModificationStartDate=", sunucu.Istekler[0]);
                Assert.Equal(new[]
                {
                    "PUT /1234/packages/picked {\"packageId\":\"P100\",\"preparationTime\":15}",
                    "PUT /1234/packages/invoiced {\"packageId\":\"P100\"}",
                    "PUT /1234/packages/P100/manual-shipped {\"packageId\":\"P100\"}",
                    "GET /1234/packages/P100",
                }, sunucu.Istekler.GetRange(1, 4));
                string yetki = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("anahtar:gizli"));
                Assert.All(sunucu.Basliklar, b => Assert.Equal(yetki, b["Authorization"]));
                Assert.All(sunucu.Basliklar, b => Assert.Equal("kasa@ornek.com", b["x-executor-user"]));
            }
        }

        /// <summary>
        /// Product matching: the restaurant's products are fetched and each is looked up among the
        /// stock items by its id; with no database the first lookup's error is logged.
        /// </summary>
        [Fact]
        public void UrunEslestirme_UrunleriCekerVeStoktaArar()
        {
            Ayarla();
            SqlCommand sorgu = Ortak.Sorgu();
            using (var sunucu = new TrendyolSunucu())
            using (var frm = new FrmUrunEslestirme(sorgu, "R1"))
            {
                List<string> hatalar = Ortak.Pencereler(() => frm.Show());

                Assert.Equal(new[] { "GET /1234/restaurants/R1/products" }, sunucu.Istekler);
                Assert.Contains("from Stoklar", sorgu.CommandText);
                Assert.Equal("T1", sorgu.Parameters["@Aciklama2"].Value);
                Assert.Single(hatalar);
                Assert.StartsWith("FrmUrunEslestirme_Load: ", hatalar[0]);
            }
        }
    }
}
