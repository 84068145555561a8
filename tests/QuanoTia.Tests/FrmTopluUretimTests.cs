using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using MineTra;
using MineTra.Genel;
using Xunit;

namespace QuanoTia.Tests
{
    public class FrmTopluUretimTests
    {
        static SirketBilgileri Sirket() => new SirketBilgileri { SubeID = 1, KullaniciAdi = "admin" };

        static DataTable Liste()
        {
            var dt = new DataTable();
            dt.Columns.Add("AnaStokID", typeof(int));
            dt.Columns.Add("StokIsim", typeof(string));
            dt.Columns.Add("OlcuBirimi", typeof(string));
            dt.Columns.Add("Bakiye", typeof(decimal));
            dt.Rows.Add(7, "Köfte", "ADET", -12.5m);
            dt.Rows.Add(9, "Pilav", "PORSIYON", -3m);
            return dt;
        }

        /// <summary>
        /// Opened as 007's ribbon opens it: Load reads the production parameters first; with no
        /// database the error is logged and the window stays open.
        /// </summary>
        [Fact]
        public void Acilis_ParametrelerVeritabanindanIstenir()
        {
            SqlCommand sorgu = Ortak.Sorgu();
            using (var frm = new FrmTopluUretim(sorgu, Sirket()))
            {
                List<string> hatalar = Ortak.Pencereler(() => frm.Show());

                Assert.Equal("p_StokParametreleri", sorgu.CommandText);
                Assert.Equal("Uretim", sorgu.Parameters["@Modul"].Value);
                Assert.Single(hatalar);
                Assert.StartsWith("FrmTopluUretim_Load: ", hatalar[0]);
                Assert.True(frm.Visible);
            }
        }

        /// <summary>
        /// "Üret": each row first asks for a slip number of type US; a failure there is logged and
        /// the window stays open. With nothing to produce the count "0" is reported and the
        /// window closes.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Uret_SatirBasinaFisNoIsterVeyaBosListedeKapanir(bool satirVar)
        {
            SqlCommand sorgu = Ortak.Sorgu();
            var frm = new FrmTopluUretim(sorgu, Sirket());
            Ortak.Pencereler(() => frm.Show());
            Ortak.Alan<GridControl>(frm, "grKayitlar").DataSource = satirVar ? Liste() : Liste().Clone();
            sorgu.CommandText = "";

            List<string> pencereler = Ortak.Pencereler(() => Ortak.Tikla(frm, "btnUret_ItemClick"));

            Assert.Single(pencereler);
            if (satirVar)
            {
                Assert.StartsWith("btnUret_ItemClick: ", pencereler[0]);
                Assert.Equal("p_fat_FaturaNoOlustur", sorgu.CommandText);
                Assert.Equal("US", sorgu.Parameters["@TIP"].Value);
                Assert.False(frm.IsDisposed);
                frm.Close();
            }
            else
            {
                Assert.Equal("Eksiye düşen stoklar üretilmiştir.(0 adet üretim fişi oluşmuştur.)", pencereler[0]);
                Assert.Equal("", sorgu.CommandText);
                Assert.True(frm.IsDisposed);
            }
        }

        /// <summary>
        /// "Excel'e Aktar": the grid is written to the file chosen in the save dialog.
        /// </summary>
        [Fact]
        public void ExcelAktar_ListeSecilenDosyayaYazilir()
        {
            string dosya = Path.Combine(Path.GetTempPath(), "TopluUretim" + Guid.NewGuid().ToString("N") + ".xls");
            using (var frm = new FrmTopluUretim(Ortak.Sorgu(), Sirket()))
            using (Timer t = new Timer { Interval = 200 })
            {
                Ortak.Pencereler(() => frm.Show());
                Ortak.Alan<GridControl>(frm, "grKayitlar").DataSource = Liste();
                // The save dialog is Mono's own window: type the file name and press its save button.
                t.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f != frm && Kontroller(f).OfType<ComboBox>().Any());
                    if (dialog == null) return;
                    t.Stop();
                    Kontroller(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList).Text = dosya;
                    Kontroller(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                };
                t.Start();
                Ortak.Tikla(frm, "btnExcelAktar_ItemClick");
            }

            string yazilan = File.ReadAllText(dosya);
            File.Delete(dosya);
            Assert.Contains("Köfte", yazilan);
            Assert.Contains("Pilav", yazilan);
        }

        static IEnumerable<Control> Kontroller(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Kontroller(k)));
    }
}
