using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using MineTra.Genel;
using Newtonsoft.Json.Linq;
using TorsaZa.Controllers;
using TorsaZa.Entities;
using Xunit;

namespace TorsaZa.Tests
{
    public class TorsaZaTests
    {
        static void Ayarla()
        {
            EntegrasyonBilgileri.SupplierID = "S1";
            EntegrasyonBilgileri.ApiKey = "trendyol-api-key";
            EntegrasyonBilgileri.ApiSecret = "trendyol-api-secret";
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
        /// The restaurant list the window loads after its settings: with the right keys the
        /// supplier's restaurants fill the grid; with a wrong secret the supplier's refusal is shown,
        /// for the restaurant and the package lists.
        /// </summary>
        [Fact]
        public void FrmAnasayfa_RestoranlariListelerYanlisAnahtardaReddiGosterir()
        {
            Ayarla();
            using (Ortak.Trendyol())
            using (var frm = new FrmAnasayfa(Ortak.Sorgu(), new SirketBilgileri()))
            {
                MethodInfo yukle = typeof(FrmAnasayfa).GetMethod("RestoranlariYukle", BindingFlags.NonPublic | BindingFlags.Instance);
                Assert.Empty(Ortak.Pencereler(() => yukle.Invoke(frm, null)));
                DataRow satir = ((DataTable)Ortak.Alan<DevExpress.XtraGrid.GridControl>(frm, "grRestoranlar").DataSource).Rows.Cast<DataRow>().Single();
                Assert.Equal("TR1 Kızılay Şube OPEN", string.Join(" ", satir.ItemArray));

                EntegrasyonBilgileri.ApiSecret = "yanlis-secret";
                List<string> pencereler = Ortak.Pencereler(() => yukle.Invoke(frm, null));

                Assert.StartsWith("İşlem başarısız: 401 ", Assert.Single(pencereler));
                Assert.Contains("unauthorized", pencereler[0]);
                // The packages list ("Siparişleri Getir") shows the same refusal.
                pencereler = Ortak.Pencereler(() => typeof(FrmAnasayfa).GetMethod("PaketleriYukle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, null));
                Assert.StartsWith("İşlem başarısız: 401 ", Assert.Single(pencereler));
            }
        }

        /// <summary>
        /// A package a customer placed is listed, accepted, prepared, sent and delivered through the
        /// package calls; a step out of turn is refused.
        /// </summary>
        [Fact]
        public void Paket_ListelenirOnaylanirHazirlanirGonderilir()
        {
            Ayarla();
            var paketler = new PackagesController();
            using (var trendyol = Ortak.Trendyol())
            {
                string id = (string)trendyol.PaketVer(JObject.Parse("{address:{firstName:'Ali',lastName:'Veli',address1:'Kızılay Cd.'},lines:[{productId:'TK2',quantity:1}]}"))["id"];
                JToken ilk = JObject.Parse(paketler.GetAllPackage("TR1").Content)["content"].Single();
                Assert.Equal(id + " Created 60", ilk["id"] + " " + ilk["packageStatus"] + " " + (decimal)ilk["totalPrice"]);

                Assert.False(paketler.OrderSent(id).IsSuccessful);
                Assert.True(paketler.OrderAccept(id, "15").IsSuccessful);
                Assert.True(paketler.OrderPrepared(id).IsSuccessful);
                Assert.True(paketler.OrderSent(id).IsSuccessful);
                Assert.Equal("Shipped", (string)JObject.Parse(paketler.GetPackage(id).Content)["packageStatus"]);
                Assert.True(paketler.OrderDelivered(id).IsSuccessful);
                Assert.Equal("Delivered", (string)trendyol.Paket(id)["packageStatus"]);
                Assert.Equal(15, (int)trendyol.Paket(id)["preparationTime"]);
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
            using (Ortak.Trendyol())
            using (var frm = new FrmUrunEslestirme(sorgu, "TR1"))
            {
                List<string> hatalar = Ortak.Pencereler(() => frm.Show());

                Assert.Contains("from Stoklar", sorgu.CommandText);
                Assert.Equal("TK1", sorgu.Parameters["@Aciklama2"].Value);
                Assert.Single(hatalar);
                Assert.StartsWith("FrmUrunEslestirme_Load: ", hatalar[0]);
            }
        }
    }
}
