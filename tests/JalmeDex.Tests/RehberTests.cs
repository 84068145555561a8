using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MineTra.Genel;
using Xunit;

namespace JalmeDex.Tests
{
    public class RehberTests
    {
        static SqlCommand Komut() { return new SqlCommand("", new SqlConnection(Ortak.SunucuYok)); }

        public static IEnumerable<object[]> Rehberler()
        {
            // The first commit's lookup, type filter written into the text.
            yield return new object[] { (Func<SqlCommand, Form>)(k => new FrmRehGrupKodu(k) { tur = GrupKoduTur.Cari3 }),
                "Rehber Grup Kodu", CommandType.Text, "Select* From vw_GrupKodlari Where 1=1  AND Tur = 'Cari3'" };
            // The customer lookup as its callers open it.
            yield return new object[] { (Func<SqlCommand, Form>)(k => new FrmRehCariRehber(k, new SirketBilgileri(), null) { KullaniciID = 3 }),
                "Rehber Cari", CommandType.Text, "Select CariID, CariKod, CariIsim, Il, Ilce, Telefon1, Durumu From vw_CariRehber Where 1=1 " };
            // A lookup filtered by the caller's type, under the caller's title.
            yield return new object[] { (Func<SqlCommand, Form>)(k => new FrmRehStokOzellik(k) { tur = "StokMarka", Baslik = "Marka Rehberi" }),
                "Marka Rehberi", CommandType.Text, "Select GrupKodID, GrupKod, GrupIsim From vw_GrupKodlari Where Tur = @Tur " };
            // A lookup listing through a procedure.
            yield return new object[] { (Func<SqlCommand, Form>)(k => new FrmHesapRehberFull(k)),
                "Banka Hesapları Rehberi", CommandType.StoredProcedure, "p_BankaHesaplariGetir_Full" };
        }

        // Job: a lookup opens from its caller and loads its rows through its own query up to SQL Server;
        // the failure goes through YKHata.Kaydet (error window) and the lookup stays open empty.
        [Theory]
        [MemberData(nameof(Rehberler))]
        public void Rehber_AcilirVeSorgusuSunucuyaUlasir(Func<SqlCommand, Form> ac, string baslik, CommandType tip, string metin)
        {
            using (var sorgu = Komut())
            using (var frm = ac(sorgu))
            {
                string gorulen = null;
                var hatalar = Ortak.Goster(frm, f => gorulen = f.Text);

                Assert.Equal(baslik, gorulen);
                Assert.Equal(new[] { "Listele" }, hatalar.ConvertAll(h => h.Substring(0, h.IndexOf(':'))));
                Assert.Equal(tip, sorgu.CommandType);
                Assert.Equal(metin, sorgu.CommandText);
                if (frm is FrmRehStokOzellik)
                    Assert.Equal("StokMarka", sorgu.Parameters["@Tur"].Value);
            }
        }

        static DataTable Tablo(string id, string kod, string isim)
        {
            var dt = new DataTable();
            dt.Columns.Add(id, typeof(int)); dt.Columns.Add(kod); dt.Columns.Add(isim);
            dt.Rows.Add(4, "A", "Alfa");
            dt.Rows.Add(7, "B", "Beta");
            return dt;
        }

        static void SatiriSec(Form f, string grid, string view, DataTable dt)
        {
            Ortak.Alan<GridControl>(f, grid).DataSource = dt;
            Ortak.Alan<GridView>(f, view).FocusedRowHandle = 1;
        }

        // Job: given a chosen row (Enter in a search box, or a double click on the grid), the lookup
        // closes and hands back that row's key, read by the caller while it closes.
        [Fact]
        public void GrupKodu_EnterSeciliSatiriGeriVerir()
        {
            using (var sorgu = Komut())
            using (var frm = new FrmRehGrupKodu(sorgu) { tur = GrupKoduTur.Cari1 })
            {
                string okunan = null;
                frm.FormClosing += (s, e) => { var r = (FrmRehGrupKodu)s; okunan = r.ID + "|" + r.Kod + "|" + r.Isim; };

                Ortak.Goster(frm,
                    f => SatiriSec(f, "grGrupKodlari", "gvGrupKodlari", Tablo("GrupKodID", "GrupKod", "GrupIsim")),
                    f => Ortak.Tus(Ortak.Alan<TextEdit>(f, "txtIsim"), '\r'));

                Assert.Equal("7|B|Beta", okunan);
            }
        }

        [Fact]
        public void CariRehber_CiftTikSeciliCariyiGeriVerir()
        {
            using (var sorgu = Komut())
            using (var frm = new FrmRehCariRehber(sorgu, new SirketBilgileri(), null))
            {
                int okunan = -2;
                frm.FormClosing += (s, e) => okunan = ((FrmRehCariRehber)s).ID;

                Ortak.Goster(frm,
                    f => SatiriSec(f, "grListe", "gvListe", Tablo("CariID", "CariKod", "CariIsim")),
                    f => Ortak.CiftTik(Ortak.Alan<GridControl>(f, "grListe")));

                Assert.Equal(7, okunan);
            }
        }

        // With no row to choose, Enter leaves the lookup open; closed with Kapat it hands back the
        // "nothing chosen" value its callers test for (ID.Length > 0).
        [Fact]
        public void DepoRehber_SatirYokkenEnterSecmezKapatBosDoner()
        {
            using (var sorgu = Komut())
            using (var frm = new FrmDepoRehber(sorgu))
            {
                bool acikKaldi = false;
                string id = null, isim = null;
                frm.FormClosing += (s, e) => { id = ((FrmDepoRehber)s).ID; isim = ((FrmDepoRehber)s).Isim; };

                Ortak.Goster(frm,
                    f => Ortak.Tus(Ortak.Alan<TextEdit>(f, "txtIsim"), '\r'),
                    f => { acikKaldi = f.Visible; Ortak.Alan<BarLargeButtonItem>(f, "btnKapat").PerformClick(); });

                Assert.True(acikKaldi);
                Assert.Equal("", id);
                Assert.Equal("", isim);
            }
        }

        // FrmRehGrupKodu: text typed into Kod lists again with a LIKE on the code; whitespace adds no
        // clause, while the parameter still carries the text as typed.
        [Theory]
        [InlineData("B", "Select* From vw_GrupKodlari Where 1=1  AND Tur = 'YE2' AND GrupKod LIKE '%' + @GrupKod + '%'")]
        [InlineData("  ", "Select* From vw_GrupKodlari Where 1=1  AND Tur = 'YE2'")]
        public void GrupKodu_KodYazilincaSuzerekListeler(string yazilan, string metin)
        {
            using (var sorgu = Komut())
            using (var frm = new FrmRehGrupKodu(sorgu) { tur = GrupKoduTur.YE2 })
            {
                var hatalar = Ortak.Goster(frm, f => Ortak.Alan<TextEdit>(f, "txtKod").Text = yazilan);

                Assert.Equal(2, hatalar.Count);
                Assert.Equal(metin, sorgu.CommandText);
                Assert.Equal(yazilan, sorgu.Parameters["@GrupKod"].Value);
                Assert.Equal("", sorgu.Parameters["@GrupIsim"].Value);
            }
        }

        // Job: 038 FrmStokListe asks the quantity: Enter hands back the typed number; text that is not a
        // number hands back 0, which the caller turns into 1.
        [Theory]
        [InlineData("3", 3)]
        [InlineData("üç", 0)]
        public void StokMiktar_EnterMiktariGeriVerir(string yazilan, int beklenen)
        {
            using (var frm = new FrmRehStokMiktar())
            {
                frm.txtMiktar.Text = "1";
                frm.txtMiktar.Properties.Mask.EditMask = "N0";
                frm.Beklet = true;

                Ortak.Goster(frm, f => { frm.txtMiktar.Text = yazilan; Ortak.Tus(frm.txtMiktar, '\r'); });

                Assert.Equal(beklenen, frm.miktar);
            }
        }
    }
}
