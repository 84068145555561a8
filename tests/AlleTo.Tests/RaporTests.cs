using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using AlleTo.Depo;
using AlleTo.Hizli;
using AlleTo.Restaurant;
using AlleTo.Uretim;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using MineTra;
using Xunit;

namespace AlleTo.Tests
{
    public class RaporTests
    {
        static void Sekme(Form frm, string sekme)
        {
            Ortak.Alan<XtraTabControl>(frm, "xtraTabControl1").SelectedTabPage = Ortak.Alan<XtraTabPage>(frm, sekme);
        }

        /// <summary>
        /// 007's rprtRestSatis: the till totals ask p_GunSonuRaporu for the chosen range, from the
        /// start minute's first second to the end minute's last; the failed call is logged, as is
        /// the user list the constructor loads.
        /// </summary>
        [Fact]
        public void RestSatis_KasaToplamlari_SecilenAraligiSorar()
        {
            SqlCommand sorgu = Ortak.Sorgu();
            var hatalar = Ortak.Ac(() => new FrmRestSatisRaporlari(sorgu, Ortak.Sirket(), Ortak.Yetki()), frm =>
            {
                Ortak.Alan<YKTarih>(frm, "txtTarih").DateTime = new DateTime(2024, 3, 5);
                Ortak.Alan<TextEdit>(frm, "txtSaat").Text = "08:30";
                Ortak.Alan<YKTarih>(frm, "txtTarih2").DateTime = new DateTime(2024, 3, 6);
                Ortak.Alan<TextEdit>(frm, "txtSaat2").Text = "02:15";
                Sekme(frm, "tabKasaToplamlari");
                Ortak.Alan<SimpleButton>(frm, "btnKasaToplamlariYenile").PerformClick();
            });

            Assert.Equal("p_GunSonuRaporu", sorgu.CommandText);
            Assert.Equal("20240305 08:30:00.000", sorgu.Parameters["@Tarih1"].Value);
            Assert.Equal("20240306 02:15:59.000", sorgu.Parameters["@Tarih2"].Value);
            Assert.Equal(2, hatalar.Count);
            Assert.StartsWith(".ctor: ", hatalar[0]);
            Assert.StartsWith("btnKasaToplamlariYenile_Click: ", hatalar[1]);
        }

        /// <summary>The Excel item of the list menu exports the open tab's grid through RaporAktar.</summary>
        [Fact]
        public void RestSatis_ListeExcel_AcikSekmeninGridiniYazar()
        {
            string dosya = Path.Combine(Path.GetTempPath(), "AlleTo" + Guid.NewGuid().ToString("N") + ".xls");
            bool goruldu = false;
            Ortak.Ac(() => new FrmRestSatisRaporlari(Ortak.Sorgu(), Ortak.Sirket(), Ortak.Yetki()), frm =>
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("B");
                dt.Columns.Add("Tutar", typeof(decimal));
                dt.Rows.Add("Kasa Toplamları", 150m);
                dt.Rows.Add("Banka Toplamları", 75m);
                Ortak.Alan<GridControl>(frm, "grKasaTahsilat").DataSource = dt;
                Sekme(frm, "tabKasaToplamlari");
                goruldu = Ortak.PencereyiKapat<Form>(frm, () => Ortak.Alan<BarButtonItem>(frm, "barButtonItem1").PerformClick(), dialog =>
                {
                    // Mono's save dialog: the empty combo box is the file name, then Save.
                    dialog.Controls.OfType<ComboBox>().First(c => c.Text == "").Text = dosya;
                    dialog.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                });
            });

            try
            {
                Assert.True(goruldu);
                string yazilan = File.ReadAllText(dosya);
                Assert.Contains("Kasa Toplamları", yazilan);
                Assert.Contains("Banka Toplamları", yazilan);
            }
            finally
            {
                File.Delete(dosya);
            }
        }

        /// <summary>
        /// Without an operation type the cancel/complimentary list asks for one and runs nothing.
        /// </summary>
        [Fact]
        public void RestSatis_IptalIkram_TurSecilmedenSormaz()
        {
            SqlCommand sorgu = Ortak.Sorgu();
            string mesaj = null;
            Ortak.Ac(() => new FrmRestSatisRaporlari(sorgu, Ortak.Sirket(), Ortak.Yetki()), frm =>
            {
                Sekme(frm, "tabIkramIptal");
                sorgu.CommandText = "";
                Ortak.PencereyiKapat<FrmTamam>(frm, () => Ortak.Alan<SimpleButton>(frm, "btnIptalIkramYenile").PerformClick(),
                    tamam => mesaj = Ortak.Alan<Label>(tamam, "lbMesaj").Text);
            });

            Assert.Equal("Lütfen grup seçiniz", mesaj);
            Assert.Equal("", sorgu.CommandText);
        }

        /// <summary>The option to cumulate by stock name shows only for the stock-name grouping.</summary>
        [Theory]
        [InlineData("Stok Adı", true)]
        [InlineData("Garson", false)]
        public void RestSatis_KumuleSecenegi_YalnizStokAdinda(string grup, bool gorunur)
        {
            bool? sonuc = null;
            Ortak.Ac(() => new FrmRestSatisRaporlari(Ortak.Sorgu(), Ortak.Sirket(), Ortak.Yetki()), frm =>
            {
                Sekme(frm, "tabGruplaraGoreSatis");
                Ortak.Alan<ComboBox>(frm, "txtGrupSecimi").SelectedItem = grup;
                sonuc = Ortak.Alan<CheckEdit>(frm, "chBoxStokAdinaGoreKumuleEt").Visible;
            });

            Assert.Equal(gorunur, sonuc);
        }

        /// <summary>
        /// 007's rprtHizliSatis: the till totals ask p_GunSonuRaporu for quick-sale ('H')
        /// receipts; the failed call is logged.
        /// </summary>
        [Fact]
        public void HizliSatis_KasaToplamlari_HizliSatisFislerini()
        {
            SqlCommand sorgu = Ortak.Sorgu();
            var hatalar = Ortak.Ac(() => new FrmHizliSatisRaporlari(sorgu, Ortak.Sirket(), Ortak.Yetki()), frm =>
            {
                Sekme(frm, "tabKasaToplamlari");
                Ortak.Alan<SimpleButton>(frm, "btnKasaToplamlariYenile").PerformClick();
                // Closing saves the cancel grid's layout, which needs SQL Server; the test closes
                // the window without it.
                frm.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), frm, "FrmHizliSatisRaporlari_FormClosing");
            });

            Assert.Equal("p_GunSonuRaporu", sorgu.CommandText);
            Assert.Equal("H", sorgu.Parameters["@FaturaTipi"].Value);
            Assert.Contains(hatalar, h => h.StartsWith("btnKasaToplamlariYenile_Click: "));
        }

        /// <summary>
        /// 007's btnHareketliDepoRaporu and 038's stock list: with the warehouse licence the
        /// report first loads the warehouses, which reaches SQL Server.
        /// </summary>
        [Fact]
        public void HareketliDepo_AcilirkenDepolariSorar()
        {
            SqlCommand sorgu = Ortak.Sorgu();
            Assert.Throws<SqlException>(() => new FrmHareketliDepoRaporu(sorgu, sorgu.Connection, Ortak.Sirket(), Ortak.Yetki(depo: true)));
            Assert.Equal("p_DepolarGetir", sorgu.CommandText);
            Assert.Equal("admin", sorgu.Parameters["@Kullanici"].Value);
        }

        /// <summary>
        /// 007's btnHareketliDepoRaporu: one item picked in both code boxes and sorted by the
        /// transaction date asks p_StokHareketListesi for its running balance; sorted by another
        /// column it asks for none and for no single item. The constructor first reads the branches
        /// from SQL Server, so the form is built as its Designer builds it.
        /// </summary>
        [Theory]
        [InlineData("IslemTarihi", "7", true)]
        [InlineData("BelgeNo", "-1", false)]
        public void HareketliDepo_TekStokSiralamayaGoreYuruyenBakiye(string kolon, string stokID, bool yuruyenBakiye)
        {
            SqlCommand sorgu = Ortak.Sorgu();
            var frm = (FrmHareketliDepoRaporu)FormatterServices.GetUninitializedObject(typeof(FrmHareketliDepoRaporu));
            typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(frm, null);
            var gizli = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(FrmHareketliDepoRaporu).GetMethod("InitializeComponent", gizli).Invoke(frm, null);
            foreach (var alan in new (string, object)[] { ("Sorgu", sorgu), ("_Sirket", Ortak.Sirket()), ("yetki", Ortak.Yetki()), ("sonuc", new DataTable()) })
                typeof(FrmHareketliDepoRaporu).GetField(alan.Item1, gizli).SetValue(frm, alan.Item2);
            foreach (ButtonEdit kutu in new[] { frm.txtStokKod, frm.txtStokKod2 })
            {
                kutu.Text = "A01";
                kutu.Tag = 7;
            }
            Ortak.Alan<ComboBoxEdit>(frm, "txtSiralamaKolon1").Properties.Items.Add(kolon);
            Ortak.Alan<ComboBoxEdit>(frm, "txtSiralamaKolon1").Text = kolon;
            // The failed listing is logged (the values are read then); the saved layouts load
            // after it, outside its try, on the same command.
            string istek = null;
            using (frm)
                Assert.IsType<InvalidOperationException>(Record.Exception(() => Ortak.PencereyiKapat<MineTra.Hata.Hata>(frm, () => frm.Yenile(0),
                    h => istek = sorgu.CommandText + " " + sorgu.Parameters["@StokID"].Value + " " + sorgu.Parameters["@YuruyenBakiye"].Value)));

            Assert.Equal("p_StokHareketListesi " + stokID + " " + yuruyenBakiye, istek);
        }

        /// <summary>
        /// 007's btnUretimRapor: with no dates the production list spans every date SQL Server
        /// accepts; the failed call is logged.
        /// </summary>
        [Fact]
        public void UretimRapor_TarihsizTumAraligiSorar()
        {
            SqlCommand sorgu = Ortak.Sorgu();
            var hatalar = Ortak.Ac(() => new FrmUretimRapor(sorgu, sorgu.Connection, Ortak.Sirket(), Ortak.Yetki()), frm =>
            {
                Ortak.Alan<DateEdit>(frm, "txtBaslangicTarihi").EditValue = null;
                Ortak.Alan<DateEdit>(frm, "txtBitisTarihi").EditValue = null;
                Ortak.Alan<SimpleButton>(frm, "btnListele").PerformClick();
            });

            Assert.Contains("from UretimUst", sorgu.CommandText);
            Assert.Equal(new DateTime(1753, 1, 1), sorgu.Parameters["@Baslangic"].Value);
            Assert.Equal(new DateTime(9999, 12, 31), sorgu.Parameters["@Bitis"].Value);
            Assert.Equal(new[] { "btnListele_Click: " }, hatalar.Select(h => h.Substring(0, h.IndexOf(' ') + 1)));
        }
    }
}
