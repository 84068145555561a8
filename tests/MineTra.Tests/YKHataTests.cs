using System;
using System.Data.SqlClient;
using MineTra.Hata;
using Xunit;

namespace MineTra.Tests
{
    public class YKHataTests
    {
        /// <summary>
        /// A command whose connection is not open (the server is unreachable) or no command at
        /// all: the database write is skipped or fails quietly and the error window still shows
        /// what was passed, with the current time.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Kaydet_KayitYapilamasaDaHataPenceresiniGosterir(bool komutVar)
        {
            SqlCommand sorgu = komutVar ? new SqlCommand("", new SqlConnection(Ortak.Baglanti)) : null;
            string tarih = null, modul = null, dosya = null, surum = null, hata = null, gercek = null;

            bool goruldu = Ortak.PencereyiKapat<MineTra.Hata.Hata>(
                () => YKHata.Kaydet(sorgu, "01.01.2000 10:00:00", "FrmCari", "btnKaydet_Click", "1.2.3", "Bağlantı yok", "System.Exception: Bağlantı yok"),
                f => { tarih = f.txtTarih.Text; modul = f.txtModul.Text; dosya = f.txtDosya.Text; surum = f.txtSurum.Text; hata = f.txtHata.Text; gercek = f.txtGercekHata.Text; });

            Assert.True(goruldu);
            Assert.Equal("btnKaydet_Click", modul);
            Assert.Equal("FrmCari", dosya);
            Assert.Equal("1.2.3", surum);
            Assert.Equal("Bağlantı yok", hata);
            Assert.Equal("System.Exception: Bağlantı yok", gercek);
            Assert.NotEqual("01.01.2000 10:00:00", tarih);
            Assert.Equal(DateTime.Now.Year, DateTime.Parse(tarih).Year);
        }
    }
}
