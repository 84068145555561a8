using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using MineTra;
using MineTra.Genel;
using MineTra.Stok;
using Xunit;

namespace ZalsaLor.Tests
{
    public class SeriGirisiTests
    {
        static List<StokSeri> Seriler()
        {
            return new List<StokSeri>
            {
                new StokSeri { ID = 5, GuidID = "g5", StokKod = "S1", SeriNo = "A", Miktar = 1, Birim = "AD", GC = 'G' },
                new StokSeri { ID = 6, GuidID = "g6", StokKod = "S1", SeriNo = "B", Miktar = 2, Silindi = true },
                new StokSeri { ID = 7, GuidID = "g7", StokKod = "S2", SeriNo = "C", Miktar = 1 },
            };
        }

        /// <summary>Opens the window as 038 FrmStokHareket and 029 FrmDepoTransferi do.</summary>
        static FrmSeriGirisi Ac(decimal miktar, List<StokSeri> liste, bool giris = true)
        {
            var frm = new FrmSeriGirisi("S1", miktar, "AD", Ortak.Sorgu(),
                new SirketBilgileri { Parametreler = new IDGenelParametreler { DepoKullan = true } }, liste);
            frm.SeriGirisi = giris;
            // The column captions come from p_DilGetir: the load reaches for SQL Server and shows the error.
            Assert.Equal(new[] { "Hata" }, Ortak.Pencereler(() => frm.Show()));
            return frm;
        }

        static List<string> Satirlar(GridView gv)
        {
            return Enumerable.Range(0, gv.RowCount).Select(i => (string)gv.GetRowCellValue(i, "SeriNo")).ToList();
        }

        /// <summary>Enters a serial in the new row that Yeni Seri, the Down key and the lookup ask for.</summary>
        static void SeriYaz(FrmSeriGirisi frm, string seri, decimal miktar)
        {
            frm.YeniSatirKontrol();
            int son = frm.gvSeriler.RowCount - 1;
            frm.gvSeriler.SetRowCellValue(son, "SeriNo", seri);
            frm.gvSeriler.SetRowCellValue(son, "Miktar", miktar);
        }

        // Job: the caller's serials of this stock code that are not deleted are listed, then the load reaches SQL Server.
        [Fact]
        public void Acilis_StokunSerileriniListelerVeSunucuyaUlasir()
        {
            using (var frm = Ac(3, Seriler()))
            {
                Assert.Equal(new[] { "A" }, Satirlar(frm.gvSeriler));
                Assert.Equal("Seri Girişi", frm.Text);
            }
        }

        // Tamam takes the serials only when they are distinct and add up to the stock quantity;
        // new ones enter the caller's list as 'G' on entry and 'C' on issue.
        [Theory]
        [InlineData("B", 2, true, true)]
        [InlineData("B", 2, false, true)]
        [InlineData("A", 2, true, false)]
        [InlineData("B", 1, true, false)]
        [InlineData("B", 3, true, false)]
        public void Tamam_MiktarVeTekrarKurali(string seri, int miktar, bool giris, bool kabul)
        {
            var liste = Seriler();
            using (var frm = Ac(3, liste, giris))
            {
                SeriYaz(frm, seri, miktar);
                var goruldu = Ortak.Pencereler(() => Ortak.Tikla(frm, "btnTamam"));

                if (kabul)
                {
                    Assert.Empty(goruldu);
                    Assert.False(frm.Visible);
                    Assert.Equal("A , B", frm.SeriString);
                    var yeni = liste.Single(s => s.SeriNo == "B" && !s.Silindi);
                    Assert.Equal(-1, yeni.ID);
                    Assert.Equal("S1", yeni.StokKod);
                    Assert.Equal(giris ? 'G' : 'C', yeni.GC);
                    Assert.Equal(2m, yeni.Miktar);
                }
                else
                {
                    Assert.Single(goruldu);
                    Assert.True(frm.Visible);
                    Assert.Null(frm.SeriString);
                    Assert.Equal(3, liste.Count);
                }
            }
        }

        // Satır Sil: the removed serial stays in the caller's list, flagged deleted once Tamam succeeds.
        [Fact]
        public void SatirSil_TamamdaSilindiIsaretler()
        {
            var liste = Seriler();
            using (var frm = Ac(3, liste))
            {
                frm.gvSeriler.FocusedRowHandle = 0;
                Ortak.Tikla(frm, "btnSatirSil");
                SeriYaz(frm, "D", 3);
                Assert.Empty(Ortak.Pencereler(() => Ortak.Tikla(frm, "btnTamam")));

                Assert.True(liste.Single(s => s.GuidID == "g5").Silindi);
                Assert.Equal("D", frm.SeriString);
            }
        }

        // Job: on issue Seri Bul opens the balance lookup, which lists p_StokseriBakiyeListesi for
        // this stock code up to SQL Server.
        [Fact]
        public void Cikis_SeriBul_BakiyeListesiSunucuyaUlasir()
        {
            var sorgu = Ortak.Sorgu();
            var frm = new FrmSeriGirisi("S1", 1, "AD", sorgu,
                new SirketBilgileri { Parametreler = new IDGenelParametreler { DepoKullan = true } }, new List<StokSeri>());
            frm.SeriGirisi = false;
            using (frm)
            {
                Ortak.Pencereler(() => frm.Show());
                Assert.Equal("Seri Çıkışı", frm.Text);

                var goruldu = Ortak.Pencereler(() => Ortak.Tikla(frm, "btnSeriBul"));

                Assert.Equal(new[] { "Hata", "FrmSeriRehberi" }, goruldu);
                Assert.Equal("p_StokseriBakiyeListesi", sorgu.CommandText);
                Assert.Equal("S1", sorgu.Parameters["@StokKodu"].Value);
                Assert.Equal(true, sorgu.Parameters["@Depolu"].Value);
            }
        }

        // Job: Toplu Seri No Girişi starts at the stock quantity and its serials become grid rows
        // (each AddNewRow posts the row before; the last is posted when Tamam moves the focus off
        // the grid), so Tamam takes all of them.
        [Fact]
        public void TopluGiris_UretilenSerilerSatirOlurTamamAlir()
        {
            var liste = new List<StokSeri>();
            using (var frm = Ac(3, liste))
            {
                string adet = null;
                Ortak.Pencereler(() => Ortak.Tikla(frm, "btnTopluSeriNoGirisi"), f =>
                {
                    adet = Ortak.Alan<DevExpress.XtraEditors.TextEdit>(f, "txtAdet").Text;
                    Ortak.Alan<DevExpress.XtraEditors.TextEdit>(f, "txtIlkSeri").Text = "X08";
                    Ortak.Tikla(f, "btnTamam");
                });

                Assert.Equal("3", adet);
                Assert.Empty(Ortak.Pencereler(() => Ortak.Tikla(frm, "btnTamam")));
                Assert.Equal("X08 , X09 , X10", frm.SeriString);
                Assert.Equal(new[] { "X08", "X09", "X10" }, liste.Select(s => s.SeriNo));
            }
        }

        // Two bulk entries from the same first serial give X08 and X09 twice; Tamam
        // refuses the repeated serials instead of saving them.
        [Fact]
        public void TopluGiris_TekrarlananSeriReddedilir()
        {
            var liste = new List<StokSeri>();
            using (var frm = Ac(4, liste))
            {
                for (int k = 0; k < 2; k++)
                    Ortak.Pencereler(() => Ortak.Tikla(frm, "btnTopluSeriNoGirisi"), f =>
                    {
                        Ortak.Alan<DevExpress.XtraEditors.TextEdit>(f, "txtAdet").Text = "2";
                        Ortak.Alan<DevExpress.XtraEditors.TextEdit>(f, "txtIlkSeri").Text = "X08";
                        Ortak.Tikla(f, "btnTamam");
                    });

                Assert.Single(Ortak.Pencereler(() => Ortak.Tikla(frm, "btnTamam")));
                Assert.Empty(liste);
            }
        }
    }
}
