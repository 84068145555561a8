using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;
using Xunit;

namespace QuanoTia.Tests
{
    public class UretimEkranlariTests
    {
        /// <summary>
        /// Opened as 032 DalneDor.Uretim opens them: the recipe screens load their rows, and the
        /// free production screen loads the slip whose number the caller typed; with no database
        /// each logs the error and stays open.
        /// </summary>
        [Theory]
        [InlineData("FrmRecete", "ReceteKalem")]
        [InlineData("FrmReceteListesi", "ReceteUst")]
        [InlineData("FrmSerbestUretimSonuKaydi", "StokHareketleri")]
        public void Acilis_KayitlariVeritabanindanIster(string ekran, string tablo)
        {
            SqlCommand sorgu = Ortak.Sorgu();
            var sirket = new SirketBilgileri { SubeID = 1, KullaniciAdi = "admin" };
            Form frm = null;
            List<string> hatalar = Ortak.Pencereler(() =>
            {
                switch (ekran)
                {
                    case "FrmRecete": frm = new FrmRecete(sorgu, sorgu.Connection, sirket, new Yetki()); break;
                    case "FrmReceteListesi": frm = new FrmReceteListesi(sorgu, sorgu.Connection, sirket, new Yetki()); break;
                    default:
                        var kayit = new FrmSerbestUretimSonuKaydi(sorgu, sorgu.Connection, sirket, new Yetki());
                        kayit.txtFisNo.Text = "US0000012";
                        kayit.txtFisNo_Leave(null, null);
                        frm = kayit;
                        break;
                }
                frm.Show();
            });

            Assert.Contains(tablo, sorgu.CommandText);
            Assert.Single(hatalar);
            Assert.True(frm.Visible);
            if (ekran == "FrmSerbestUretimSonuKaydi") Assert.Equal("US0000012", sorgu.Parameters["@BelgeNo"].Value);
            frm.Close();
        }
    }
}
