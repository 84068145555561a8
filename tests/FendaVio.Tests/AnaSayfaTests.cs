using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra.Genel;
using Xunit;

namespace FendaVio.Tests
{
    public class AnaSayfaTests
    {
        /// <summary>
        /// The e-menu screen opened as the restaurant screen opens it, with a connection to a
        /// server that is not there.
        /// </summary>
        static AnaSayfa Ac(out SqlCommand sorgu, out string hata)
        {
            SqlConnection baglanti = new SqlConnection(Ortak.Baglanti);
            sorgu = new SqlCommand("", baglanti);
            Degerler.BaglantiBilgileri.Sorgu = sorgu;
            Degerler.BaglantiBilgileri.Baglanti = baglanti;
            AnaSayfa af = new AnaSayfa(new SirketBilgileri { SirketKodu = "01" });
            string h = null;
            Assert.True(Ortak.PencereyiKapat<MineTra.Hata.Hata>(() => af.Show(), f => h = f.txtHata.Text));
            hata = h;
            return af;
        }

        /// <summary>
        /// Reading the settings goes to p_Parametreler and stops at the database, which the error
        /// window reports; the product list, whose errors are swallowed, is an empty table.
        /// </summary>
        [Fact]
        public void Acilis_AyarlarVeritabanindanOkunurUrunListesiBosKalir()
        {
            using (AnaSayfa af = Ac(out SqlCommand sorgu, out string hata))
            {
                Assert.Contains("ExecuteReader", hata);
                DataGridView grd = (DataGridView)af.Controls.Find("grdUrunler", true)[0];
                DataTable urunler = Assert.IsType<DataTable>(grd.DataSource);
                Assert.Equal(0, urunler.Rows.Count);
                Assert.Equal("p_RestaurantEMenuUrunListesi", sorgu.CommandText);
            }
        }

        /// <summary>
        /// Saving writes the first EMenu setting through p_ParametreKaydet with the value typed,
        /// up to the database, and the error window reports the failed call.
        /// </summary>
        [Fact]
        public void Kaydet_AyarlarParametreKaydetIleYazilir()
        {
            using (AnaSayfa af = Ac(out SqlCommand sorgu, out _))
            {
                af.Controls.Find("txtBaseUrl", true)[0].Text = "http://127.0.0.1:5000/";
                af.Controls.Find("txtLoginKey", true)[0].Text = "anahtar";
                af.Controls.Find("txtYenilemeHizi", true)[0].Text = "30";
                af.Controls.Find("txtEntegrasyonTipi", true)[0].Text = "GALBELIX";
                Button kaydet = (Button)af.Controls.Find("btnKaydet", true)[0];

                string hata = null;
                Assert.True(Ortak.PencereyiKapat<MineTra.Hata.Hata>(() => kaydet.PerformClick(), f => hata = f.txtHata.Text));

                Assert.Contains("ExecuteNonQuery", hata);
                Assert.Equal("p_ParametreKaydet", sorgu.CommandText);
                Assert.Equal(CommandType.StoredProcedure, sorgu.CommandType);
                Assert.Equal("EMenu", sorgu.Parameters["@Modul"].Value);
                Assert.Equal("EntegrasyonTipi", sorgu.Parameters["@ParametreAdi"].Value);
                Assert.Equal("GALBELIX", sorgu.Parameters["@Deger"].Value);
                Assert.Equal(30, Degerler.Ayarlar.YenilemeHizi);
                Assert.Equal("http://127.0.0.1:5000/", Degerler.Ayarlar.BaseUrl);
            }
        }
    }
}
