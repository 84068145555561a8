/*
 * Tests the instalment refund form's button handler, which is private and run through Ortak.Isle.
 * In one case a selected paid instalment is deleted through a stored procedure and fails at SQL
 * Server. In the other cases missing input is refused before any command is prepared.
 * Ortak.Pencereler returns the names of the windows the handler opens, and where a callback is
 * given it runs that callback on each one.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace FenroTro.Tests
{
    public class TaksitIadeTests
    {
        // Job: refunding a paid instalment deletes its note movement through its own procedure up
        // to SQL Server, where the error is shown.
        [Fact]
        public void TaksitIade_SilmeSunucuyaKadarGider()
        {
            var sorgu = Ortak.Sorgu();
            using (var frm = new FrmTaksitIade(sorgu, sorgu.Connection, Ortak.Sirket(), new MineTra.Yetki()) { acilis = "TaksitIade", CariId = 5 })
            {
                var dt = new DataTable();
                dt.Columns.Add("CariHareketleriID", typeof(int));
                dt.Columns.Add("Tutar", typeof(decimal));
                dt.Rows.Add(77, 150m);
                Ortak.Alan<GridControl>(frm, "grTaksitIade").DataSource = dt;
                // Selecting row 0 makes movement 77 the one refunded, as the @ID assert below
                // shows.
                Ortak.Alan<GridView>(frm, "gvTaksitIade").SelectRow(0);

                var pencereler = Ortak.Pencereler(() => Ortak.Isle(frm, "btnIadeGerceklestir_Click"));

                // The single window is the error shown when the procedure reaches SQL Server.
                Assert.Single(pencereler);
                Assert.Equal("p_CekSenetIslemSil", sorgu.CommandText);
                Assert.Equal(77, sorgu.Parameters["@ID"].Value);
                Assert.Equal("ali", sorgu.Parameters["@Kullanici"].Value);
            }
        }

        // The action refuses missing input with its own message before any SQL is sent.
        [Theory]
        [InlineData("FaturaIade", "0,00", "Kasa", "İade Edilecek Taksidi Seçiniz...")]
        [InlineData("FaturaIade", "150,00", "", "Ödeme Tipini Seçiniz...")]
        [InlineData("AvukatIslemleri", "0,00", "", "İşlem Yapmak İçin Taksit Seçiniz ...")]
        [InlineData("AvukatIslemleri", "150,00", "", "Avukat Seçimi Yapınız...")]
        public void Islem_EksikGirisiReddeder(string acilis, string tutar, string islemTuru, string mesaj)
        {
            // tr-TR uses a comma as the decimal separator, so "150,00" reads as 150 and "0,00" as
            // zero. A zero amount stands for no instalment chosen, and an empty type stands for no
            // payment type.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            var sorgu = Ortak.Sorgu();
            using (var frm = new FrmTaksitIade(sorgu, sorgu.Connection, Ortak.Sirket(), new MineTra.Yetki()) { acilis = acilis })
            {
                Ortak.Alan<TextEdit>(frm, "txtDusulecekTutar").Text = tutar;
                Ortak.Alan<ComboBoxEdit>(frm, "txtIslemTuru").Text = islemTuru;
                string goruldu = null;

                // The callback copies each opened window's lbMesaj text into goruldu.
                var pencereler = Ortak.Pencereler(() => Ortak.Isle(frm, "btnIadeGerceklestir_Click"),
                    f => goruldu = Ortak.Alan<Label>(f, "lbMesaj").Text);

                Assert.Equal(new[] { "FrmTamam" }, pencereler);
                Assert.Equal(mesaj, goruldu);
                // An empty CommandText shows that no SQL command was prepared.
                Assert.Equal("", sorgu.CommandText);
            }
        }
    }
}
