/*
 * Opens each banking and cash screen the way its callers do and checks that it lands as a titled
 * MDI tab of the main window. Olustur maps a screen name to its constructor, passing one shared
 * SqlCommand, its connection, the company and the permissions from Ortak.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRIRODOR;
using DevExpress.XtraEditors;
using GaldaRio.CekSenet;
using GaldaRio.Havale;
using GaldaRio.Hesap;
using GaldaRio.Kredi;
using MineTra;
using Xunit;

namespace GaldaRio.Tests
{
    public class EkranlarTests
    {
        /// <summary>
        /// Any name not listed falls to the default branch, which builds FrmTopluCekSenet, so that
        /// test row relies on the default.
        /// </summary>
        static Form Olustur(string ad, SqlCommand s)
        {
            var sirket = Ortak.Sirket(); var yetki = Ortak.Yetki();
            switch (ad)
            {
                case "FrmBanka": return new FrmBanka(s, sirket, yetki);
                case "FrmBankaHareketi": return new FrmBankaHareketi(s, sirket, yetki);
                case "FrmCekSenet": return new FrmCekSenet(s, s.Connection, sirket, yetki);
                case "FrmCekSenetListesi": return new FrmCekSenetListesi(s, s.Connection, sirket, yetki);
                // FrmBankaListesi also needs an opening type; Aktarim is passed here.
                case "FrmBankaListesi": return new FrmBankaListesi(BankaListesiAcilisTipi.Aktarim, s, s.Connection, sirket, yetki);
                case "FrmKredi": return new FrmKredi(s, s.Connection, sirket, yetki);
                case "FrmKrediKarti": return new FrmKrediKarti(s, s.Connection, sirket, yetki);
                case "FrmKrediListesi": return new FrmKrediListesi(s, s.Connection, sirket, yetki, MineTra.Banka.KrediListesiIslem.Standart);
                case "FrmKrediKartiListesi": return new FrmKrediKartiListesi(s, s.Connection, sirket, yetki);
                case "FrmBankaHavale": return new FrmBankaHavale(s, s.Connection, sirket, yetki);
                case "FrmHesapListesi": return new FrmHesapListesi(s, s.Connection, sirket, yetki);
                case "FrmKasaHareketListesi": return new FrmKasaHareketListesi(s, s.Connection, sirket, yetki);
                default: return new FrmTopluCekSenet(s, s.Connection, sirket, yetki);
            }
        }

        // Job: each screen opens from its caller as 007's menu and 032's helpers open it, through
        // WindowManager.Context.Show, as a tab of the main window under its title; loading its
        // lists stops at the database and is reported through YKHata.
        [Theory]
        [InlineData("FrmBanka", "Banka Tanımlama")]
        [InlineData("FrmBankaHareketi", "Banka Haraketleri")]
        [InlineData("FrmCekSenetListesi", "Çek Senet Listesi")]
        [InlineData("FrmBankaListesi", "Banka Listesi")]
        [InlineData("FrmKredi", "Krediler")]
        [InlineData("FrmKrediKarti", "Kredi Kartı Taksitlendirme")]
        [InlineData("FrmKrediListesi", "Kredi Listesi")]
        [InlineData("FrmKrediKartiListesi", "Kredi Kartı Taksit Listesi")]
        [InlineData("FrmBankaHavale", "Banka Havale / EFT")]
        [InlineData("FrmHesapListesi", "Banka Hesap Listesi")]
        [InlineData("FrmKasaHareketListesi", "Kasa Hareket Listesi")]
        [InlineData("FrmTopluCekSenet", "Toplu Çek Senet Girişi")]
        public void Ekran_CagirandanSekmeOlarakAcilir(string ad, string baslik)
        {
            // The main window has to exist before Show, since the test checks that the screen
            // becomes its MDI child.
            using (var ana = Ortak.AnaSayfa())
            {
                var s = Ortak.Sorgu();
                Form frm = Olustur(ad, s);
                Ortak.Pencereler(() => WindowManager.Context.Show(frm));
                Assert.Same(ana, frm.MdiParent);
                Assert.True(frm.Visible);
                Assert.Equal(ad, frm.Name);
                // StartsWith allows the screen to append more text to its title.
                Assert.StartsWith(baslik, frm.Text);
                // Disposed explicitly because the using block only covers the main window.
                frm.Dispose();
            }
        }
    }
}
