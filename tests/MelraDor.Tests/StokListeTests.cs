using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using MelraDor.Extra_Raporlar;
using MelraDor.Grafik;
using MelraDor.Listeler;
using MelraDor.StokSayim;
using MineTra;
using MineTra.Genel;
using MineTra.Stok;
using Xunit;
using Stok = BRIRODOR.FuncClass.Stoklar;

namespace MelraDor.Tests
{
    /// <summary>Stock lists, the movement slip, the count zeroing, the serial report and the sales chart.</summary>
    public class StokListeTests
    {
        const BindingFlags Gizli = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>SQL Server on this machine at a port where none listens; the connection stays closed.</summary>
        static SqlCommand Sorgu() => new SqlCommand("", new SqlConnection("Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1"));
        static SirketBilgileri Sirket() => new SirketBilgileri { KullaniciAdi = "test", LisansKodu = "" };
        static Yetki Yetki() => new Yetki { Lisans = new LisansYetki { Depo = true, Seri = true }, StokStokHareketiKaydet = true };

        static T Alan<T>(object nesne, string ad) => (T)nesne.GetType().GetField(ad, Gizli).GetValue(nesne);
        static void Ata(object nesne, string ad, object deger) => nesne.GetType().GetField(ad, Gizli).SetValue(nesne, deger);
        static object Cagir(object nesne, string ad, params object[] arg)
        {
            try { return nesne.GetType().GetMethod(ad, Gizli).Invoke(nesne, arg); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        /// <summary>Runs the action while a timer closes each error window of YKHata.Kaydet ("modul: hata") and message box (its text).</summary>
        static List<string> Pencereler(Action islem)
        {
            var goruldu = new List<string>();
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    {
                        if (f is MineTra.Hata.Hata h) goruldu.Add(h.txtModul.Text + ": " + h.txtHata.Text);
                        else if (f.GetType().Name == "MessageBoxForm") goruldu.Add((string)f.GetType().GetField("msgbox_text", Gizli).GetValue(f));
                        else continue;
                        f.Close();
                    }
                };
                t.Start();
                islem();
                Application.DoEvents();
            }
            return goruldu;
        }

        /// <summary>Answers the save dialog the action opens with the given file.</summary>
        static void Kaydet(Action islem, string dosya)
        {
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal);
                    if (dialog == null) return;
                    t.Stop();
                    dialog.Controls.OfType<ComboBox>().First(c => c.Text == "").Text = dosya;
                    dialog.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                };
                t.Start();
                islem();
            }
        }

        /// <summary>
        /// The list form as its Designer and partial files build it, without the constructor, whose
        /// first step reads the stock parameters from SQL Server (see the first test).
        /// </summary>
        static FrmStokListe Liste(StokListesiIslem islem)
        {
            var frm = (FrmStokListe)FormatterServices.GetUninitializedObject(typeof(FrmStokListe));
            typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(frm, null);
            Cagir(frm, "InitializeComponent");
            Ata(frm, "islem", islem);
            Ata(frm, "Sorgu", Sorgu());
            return frm;
        }

        // Job: 007 and 032 open the stock list (and the older list form) with the shared command; the
        // constructor's first step reads the stock parameters (the branches) from SQL Server.
        [Fact]
        public void Liste_007GibiAcilir_ParametreleriSunucudanOkur()
        {
            var sorgu = Sorgu();
            Assert.Throws<InvalidOperationException>(() => new FrmStokListe(StokListesiIslem.StokKartListesi, sorgu, sorgu.Connection, Sirket(), Yetki()));
            Assert.Equal("p_StokParametreleri", sorgu.CommandText);
            Assert.Equal("Stok", sorgu.Parameters["@Modul"].Value);
            Assert.Throws<InvalidOperationException>(() => new FrmStokListesi(StokListesiIslem.ListeleStok, sorgu, sorgu.Connection, Sirket(), Yetki()));
            Assert.Equal("p_Subeler", sorgu.CommandText);
        }

        static readonly Stok[] Stoklar =
        {
            new Stok { StokID = 1, StokKod = "A01", StokIsim = "Vida", Bakiye = 5, MinimumStok = 10, Gun = 3 },
            new Stok { StokID = 2, StokKod = "B02", StokIsim = "Somun", Bakiye = -2, MinimumStok = 0, Gun = 40 },
            new Stok { StokID = 3, StokKod = "C03", StokIsim = "Pul", Bakiye = null, MinimumStok = 1 },
            new Stok { StokID = 4, StokKod = "D04", StokIsim = "Vida Uzun", Bakiye = 20, MinimumStok = 5, Gun = 90 },
        };

        // List rules: a stock picked by the lookup (ID in the code box's Tag) lists alone; otherwise
        // the two code boxes form a range; critical stock is below its minimum; the special report can
        // leave out negative and zero balances (no balance counts as zero); inactive stock has had no
        // sale for the given days or none at all.
        [Theory]
        [InlineData(StokListesiIslem.Stok, "B02", 2, "", "", "2")]
        [InlineData(StokListesiIslem.Stok, "B02", null, "C03", "", "2,3")]
        [InlineData(StokListesiIslem.Stok, "", null, "", "Vida", "1,4")]
        [InlineData(StokListesiIslem.KritikStok, "", null, "", "", "1,2,3")]
        [InlineData(StokListesiIslem.OzelRaporlar, "", null, "", "eksi+sifir", "1,4")]
        [InlineData(StokListesiIslem.Standart, "", null, "", "gun=30", "2,3,4")]
        public void Liste_FiltreKurallari(StokListesiIslem islem, string kod1, object id, string kod2, string secenek, string beklenen)
        {
            using (var frm = Liste(islem))
            {
                Alan<ButtonEdit>(frm, "txtStokKod").Text = kod1;
                Alan<ButtonEdit>(frm, "txtStokKod").Tag = id;
                Alan<ButtonEdit>(frm, "txtStokKod2").Text = kod2;
                if (secenek == "Vida") Alan<TextEdit>(frm, "txtStokIsim").Text = "Vida";
                if (secenek == "eksi+sifir")
                {
                    // The constructor shows these options only in the special report.
                    Alan<DevExpress.XtraLayout.LayoutControlItem>(frm, "LY_EksiBakiyeGetirme").Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    Alan<DevExpress.XtraLayout.LayoutControlItem>(frm, "LY_SifirBakiyeGetirme").Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    Alan<CheckEdit>(frm, "txtEksiBakiyeGetirme").Checked = true;
                    Alan<CheckEdit>(frm, "txtSifirBakiyeGetirme").Checked = true;
                }
                if (secenek == "gun=30")
                {
                    frm.IslemGormeyen = true;
                    Alan<SpinEdit>(frm, "txtIslemGormeyenGun").Value = 30;
                }
                var sonuc = (IQueryable<Stok>)Cagir(frm, "StoklariFiltrele", Stoklar.AsQueryable());
                Assert.Equal(beklenen, string.Join(",", sonuc.Select(s => s.StokID)));
            }
        }

        // Movement report: the unbound Bakiye runs over the listed movements in the order the grid
        // shows them (also once the user sorts it), G adding and any other direction subtracting the
        // base quantity, and "Bakiyeye Eşitle" sets the label quantity of the selected rows with a
        // positive balance to it (rounded) and unselects the rest.
        [Fact]
        public void Liste_YuruyenBakiyeVeBakiyeyeEsitle()
        {
            using (var frm = Liste(StokListesiIslem.StokHareketiRaporu))
            {
                var dt = new DataTable();
                dt.Columns.Add("GC", typeof(string));
                dt.Columns.Add("TemelMiktar", typeof(decimal));
                dt.Columns.Add("Miktar", typeof(int));
                dt.Rows.Add("G", 5m, 0);
                dt.Rows.Add("C", 3m, 0);
                dt.Rows.Add("C", 4.5m, 0);
                var gv = frm.gvStoklar;
                Alan<GridControl>(frm, "grStoklar").DataSource = dt;
                gv.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Bakiye", UnboundType = DevExpress.Data.UnboundColumnType.Object, Visible = true });
                gv.CustomUnboundColumnData += (s, e) => Cagir(frm, "GvStoklar_CustomUnboundColumnData", s, e);
                Assert.Equal(new[] { "5", "2", "-2.5" }, Enumerable.Range(0, 3).Select(i => Convert.ToDecimal(gv.GetRowCellValue(i, "Bakiye")).ToString(System.Globalization.CultureInfo.InvariantCulture)));

                gv.SelectRow(0);
                gv.SelectRow(1);
                gv.SelectRow(2);
                Cagir(frm, "BtnBakiyeyeEsitle_Click", null, EventArgs.Empty);
                SplashScreenManager.CloseForm(false);
                Assert.Equal(new object[] { 5, 2, 0 }, Enumerable.Range(0, 3).Select(i => gv.GetRowCellValue(i, "Miktar")));
                Assert.Equal(new[] { true, true, false }, Enumerable.Range(0, 3).Select(i => gv.IsRowSelected(i)));

                var miktar = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "TemelMiktar", Visible = true };
                gv.Columns.Add(miktar);
                miktar.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                Assert.Equal(new[] { "5", "0.5", "-2.5" }, Enumerable.Range(0, 3).Select(i => Convert.ToDecimal(gv.GetRowCellValue(i, "Bakiye")).ToString(System.Globalization.CultureInfo.InvariantCulture)));
            }
        }

        // Movement report print: each movement gets the balance the grid shows for it, whatever
        // order the user sorted the grid in.
        [Fact]
        public void Liste_YazdirilanBakiyeHareketinkidir()
        {
            using (var frm = Liste(StokListesiIslem.StokHareketiRaporu))
            {
                var dt = new DataTable();
                dt.Columns.Add("StokHareketleriID", typeof(int));
                dt.Columns.Add("Bakiye", typeof(decimal));
                dt.Rows.Add(1, 5m);
                dt.Rows.Add(2, 2m);
                dt.Rows.Add(3, 6m);
                Alan<GridControl>(frm, "grStoklar").DataSource = dt;
                frm.gvStoklar.PopulateColumns();
                frm.gvStoklar.Columns["StokHareketleriID"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                var rapor = dt.Clone();
                foreach (DataRow r in dt.Rows) rapor.Rows.Add(r["StokHareketleriID"]);
                Cagir(frm, "StokHareketiBakiyeYukle", rapor);
                Assert.Equal(new object[] { 5m, 2m, 6m }, rapor.Rows.Cast<DataRow>().Select(r => r["Bakiye"]));
            }
        }

        // Job: 007 opens the movement slip modally; loading reads the currencies through the shared
        // command up to SQL Server and logs the failure. Saving starts its transaction on the closed
        // connection.
        [Fact]
        public void Hareket_007GibiAcilir_KayitSunucuyaUlasir()
        {
            var sorgu = Sorgu();
            using (var frm = new FrmStokHareket(sorgu, sorgu.Connection, Sirket(), Yetki()))
            {
                frm.Shown += (s, e) => frm.BeginInvoke((Action)(() => frm.Close()));
                var pencereler = Pencereler(() => frm.ShowDialog());
                Assert.Equal("Stok Hareketi", frm.Text);
                Assert.NotEmpty(pencereler);
                Assert.StartsWith("FrmStokHareket_Load: ", pencereler[0]);
                Assert.Equal("p_Dovizler", sorgu.CommandText);
                Assert.Throws<InvalidOperationException>(() => Cagir(frm, "btnKaydet_Click", null, EventArgs.Empty));
            }
        }

        // Movement amounts: the base quantity is the unit's factor times the quantity; the amount is
        // base quantity times price, and in currency the price is the currency price times the day's
        // rate the currency parameter chooses (1 buying, 2 selling).
        [Theory]
        [InlineData(false, 1, "24", "120")]
        [InlineData(true, 1, "24", "7200")]
        [InlineData(true, 2, "24", "7440")]
        public void Hareket_MiktarTutarVeKur(bool doviz, int parametre, string temel, string tutar)
        {
            var sorgu = Sorgu();
            using (var frm = new FrmStokHareket(sorgu, sorgu.Connection, Sirket(), Yetki()))
            {
                var kur = Alan<DataTable>(frm, "GunlukKur");
                kur.Columns.Add("DovizKod"); kur.Columns.Add("Alis", typeof(decimal)); kur.Columns.Add("Satis", typeof(decimal));
                kur.Rows.Add("USD", 30m, 31m);
                Ata(frm, "_dovizParametre", parametre);
                var birim = Alan<ComboBoxEdit>(frm, "txtDovizBirim");
                birim.Properties.Items.Add("USD");
                birim.SelectedIndex = 0;
                // Ticking the currency box reads the day's rates from SQL Server first.
                if (doviz) Assert.IsType<InvalidOperationException>(Record.Exception(() => Alan<CheckEdit>(frm, "cbDoviz").Checked = true));
                Alan<ComboBoxEdit>(frm, "txtMiktarBirim").Tag = 12m;
                Alan<TextEdit>(frm, "txtFiyat").Text = "5";
                Alan<TextEdit>(frm, "txtDovizFiyat").Text = "10";
                Alan<TextEdit>(frm, "txtMiktar").Text = "2";
                Cagir(frm, "txtMiktar_Leave", null, EventArgs.Empty);
                Assert.Equal(temel, Convert.ToDecimal(Alan<TextEdit>(frm, "txtTemelMiktar").Text).ToString("0.##"));
                Assert.Equal(tutar, Convert.ToDecimal(Alan<TextEdit>(frm, "txtTutar").Text).ToString("0.##"));
            }
        }

        // Job: stock count zeroing. Both forms post their movements in a transaction on the shared
        // connection, which reaches SQL Server first.
        [Fact]
        public void Sayim_SifirlamaSunucuyaUlasir()
        {
            var sorgu = Sorgu();
            using (var sayilmayan = new FrmSayilmayanStoklariSifirla(sorgu, sorgu.Connection, "test", 1))
                Assert.Throws<InvalidOperationException>(() => Cagir(sayilmayan, "SayimIsle"));
            using (var tum = new FrmTumStoklariSifirla(sorgu, sorgu.Connection, "test", 1))
                Assert.Throws<InvalidOperationException>(() => tum.DepoDisindakiStokSıfırla());
        }

        // Count list rules: with warehouses in use a warehouse must be chosen first (nothing is
        // queried); otherwise an untouched group box goes as NULL (no filter) and a chosen one as
        // its value, and both dates lose their time of day.
        [Theory]
        [InlineData(true, null, "Depo Seçiniz !!!")]
        [InlineData(false, null, "")]
        [InlineData(false, "3, 5", "")]
        public void Sayim_ListeKurallari(bool depoKullan, string grup, string uyari)
        {
            var sorgu = Sorgu();
            using (var frm = new FrmSayilmayanStoklariSifirla(sorgu, sorgu.Connection, "test", 1))
            {
                frm.DepoKullan = depoKullan;
                Alan<BaseEdit>(frm, "txtGrupKodu1").EditValue = grup;
                Alan<DateEdit>(frm, "txtTarih").DateTime = new DateTime(2024, 3, 5, 15, 42, 0);
                Exception hata = null;
                var pencereler = Pencereler(() => hata = Record.Exception(() => Cagir(frm, "btnListe_Click", null, EventArgs.Empty)));
                if (uyari.Length > 0)
                {
                    Assert.Equal(new[] { uyari }, pencereler);
                    Assert.Equal("", sorgu.CommandText);
                    return;
                }
                // The adapter opens the connection itself, so the failure comes from SQL Server's address.
                Assert.IsType<SqlException>(hata);
                Assert.Equal(grup == null ? (object)DBNull.Value : grup, sorgu.Parameters["@Grup1"].Value);
                Assert.Equal(DBNull.Value, sorgu.Parameters["@Grup2"].Value);
                Assert.Equal(new DateTime(2024, 3, 5), sorgu.Parameters["@Tarih"].Value);
            }
        }

        // Job: the count list goes to Excel through the form's save dialog.
        [Fact]
        public void Sayim_ExceleAktarir()
        {
            var sorgu = Sorgu();
            string dosya = Path.Combine(Path.GetTempPath(), "MelraDorSayim" + Guid.NewGuid().ToString("N") + ".xls");
            using (var frm = new FrmSayilmayanStoklariSifirla(sorgu, sorgu.Connection, "test", 1))
            {
                var dt = new DataTable();
                dt.Columns.Add("StokIsim"); dt.Columns.Add("Bakiye", typeof(decimal));
                dt.Rows.Add("Vida", 7m);
                Alan<GridControl>(frm, "gridControl1").DataSource = dt;
                Alan<GridView>(frm, "gridView1").PopulateColumns();
                try
                {
                    Kaydet(() => Cagir(frm, "btnExcel_Click", null, EventArgs.Empty), dosya);
                    Assert.Contains("Vida", File.ReadAllText(dosya));
                }
                finally { File.Delete(dosya); }
            }
        }

        // Jobs: the serial movement report (007 opens it with the 4-argument constructor) lists the
        // typed serial (trimmed) through StokSeri up to SQL Server and logs the failure; the listed
        // rows go to Excel through MineTra's RaporAktar. Its Load reads the stock parameters with no
        // error handling, so without SQL Server that read throws out of Show; it is taken off here.
        [Fact]
        public void SeriRaporu_ListelerVeExceleAktarir()
        {
            var sorgu = Sorgu();
            string dosya = Path.Combine(Path.GetTempPath(), "MelraDorSeri" + Guid.NewGuid().ToString("N") + ".xls");
            using (var frm = new FrmStokSeriHareketRaporu(sorgu, sorgu.Connection, Sirket(), Yetki()))
            {
                frm.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), frm, "FrmStokSeriHareketRaporu_Load");
                frm.Show();
                Alan<TextEdit>(frm, "txtSeriNo").Text = " SN-7 ";
                var pencereler = Pencereler(() => Cagir(frm, "btnListele_Click", null, EventArgs.Empty));
                Assert.StartsWith("btnListele_Click: ", Assert.Single(pencereler));
                Assert.Contains("from StokSeri", sorgu.CommandText);
                Assert.Equal("SN-7", sorgu.Parameters["@SeriNo"].Value);

                var dt = new DataTable();
                dt.Columns.Add("SeriNo"); dt.Columns.Add("StokKod");
                dt.Rows.Add("SN-7", "A01");
                Alan<GridControl>(frm, "grSeriliStokTakibi").DataSource = dt;
                Alan<GridView>(frm, "gvSeriliStokTakibi").PopulateColumns();
                try
                {
                    Kaydet(() => Cagir(frm, "btnExcel_ItemClick", null, null), dosya);
                    Assert.Contains("SN-7", File.ReadAllText(dosya));
                }
                finally { File.Delete(dosya); }
            }
        }

        // Sales chart (opened from the movement list): only exits count, summed per chosen group
        // code, an empty code shown as "Boş".
        [Fact]
        public void Grafik_CikislariGrupKodunaGoreToplar()
        {
            var sorgu = Sorgu();
            var dt = new DataTable();
            dt.Columns.Add("GC"); dt.Columns.Add("GrupKodu1"); dt.Columns.Add("Miktar", typeof(decimal));
            dt.Rows.Add("C", "Hırdavat", 2m);
            dt.Rows.Add("C", "Hırdavat", 3m);
            dt.Rows.Add("G", "Hırdavat", 50m);
            dt.Rows.Add("C", "", 1m);
            using (var frm = new FrmGrupBazindaSatisGrafigi(sorgu, sorgu.Connection, Sirket(), Yetki()) { list = dt })
            {
                frm.Show();
                var grafik = Alan<ChartControl>(frm, "FullStackedBarChart");
                var noktalar = grafik.Series[0].Points.Select(p => p.Argument + "=" + Convert.ToDecimal(p.Values[0])).ToList();
                Assert.Equal(new[] { "Hırdavat=5", "Boş=1" }, noktalar);
            }
        }
    }
}
