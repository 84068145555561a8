using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;
using TalteTia.Restaurant.Yeni;
using TalteTia.Restaurant.Yeni.YeniController;
using Xunit;

namespace TalteTia.Tests
{
    /// <summary>
    /// The restaurant screen under Mono: the processor id read over WMI (which Mono lacks) and the
    /// check panel's lines.
    /// </summary>
    [Collection("TalteTia.Pencereler")]
    public class IslemciKimligiTests
    {
        const string BaglantiCumlesi = "Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1";

        static FrmRestaurant Restoran()
        {
            var baglanti = new SqlConnection(BaglantiCumlesi);
            return new FrmRestaurant(new SqlCommand("", baglanti), baglanti,
                new SirketBilgileri { KullaniciAdi = "test", BaglantiCumlesi = BaglantiCumlesi },
                new Yetki { Lisans = new LisansYetki() });
        }

        // Job: "Ayarlar" on the restaurant screen (opened as 007 opens it) reads the processor id,
        // which keys the settings per machine; with no WMI it is empty and the settings open over
        // the screen, their first read going up to SQL Server through its error window.
        [Fact]
        public void Ayarlar_WmiYokkenIslemciKimligiBosAyarlarAcilir()
        {
            var frm = Restoran();
            HizliSatisOrtak.Pencereler(() => Record.Exception(() => frm.Show()));
            try
            {
                frm.IslemciID = "onceki";
                var moduller = new List<string>();
                bool ayarlarAcildi = false;
                using (var t = new Timer { Interval = 100 })
                {
                    t.Tick += (s, e) =>
                    {
                        Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal);
                        if (f is MineTra.Hata.Hata h) { moduller.Add(h.txtModul.Text); h.Close(); }
                        else if (f is TalteTia.Restaurant.Yeni.Ayarlar.FrmAyarlar) { ayarlarAcildi = true; f.Close(); }
                    };
                    t.Start();
                    HizliSatisOrtak.Alan<DevExpress.XtraEditors.SimpleButton>(frm, "btnAyarlar").PerformClick();
                }
                Assert.Equal("", frm.IslemciID);
                Assert.True(ayarlarAcildi);
                Assert.Equal(new[] { "FrmAyarlar_Load" }, moduller);
            }
            finally { frm.Dispose(); }
        }

        // Job: a check of two lines, as AdisyonKalemleriGetir hands them to the check panel
        // (restlist.KalemYukle), shows one tile per line below the check header, wide enough for
        // the product name; the deleted line gets none.
        [Fact]
        public void AdisyonKalemleri_KontrolPanelindeGorunur()
        {
            var restoran = Restoran();
            var sorgu = new SqlCommand("", new SqlConnection(BaglantiCumlesi));
            var restlist = new RestaurantProductList(sorgu, sorgu.Connection, new SirketBilgileri(), new Yetki(), restoran) { Dock = DockStyle.Fill };
            var kabuk = new Form { ClientSize = new Size(320, 700) };
            kabuk.Controls.Add(restlist);
            try
            {
                kabuk.Show();
                var kalemler = new DataTable();
                foreach (string k in new[] { "ID", "StokIsim", "Birim", "Miktar", "Tutar", "Silindi" }) kalemler.Columns.Add(k);
                kalemler.Rows.Add(11, "AYRAN", "AD", 2, 15, false);
                kalemler.Rows.Add(12, "DONER", "KG", 1, 60, false);
                kalemler.Rows.Add(13, "SALGAM", "AD", 1, 20, true);
                restlist.KalemYukle(kalemler, false);
                Application.DoEvents();

                Control ust = restlist.Controls.Cast<Control>().Single(c => c.Name == "panelUst");
                Control kutu = restlist.Controls.Cast<Control>().Single(c => c != ust && c.Dock == DockStyle.Fill);
                var karolar = kutu.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).ToList();
                Assert.Equal(new[] { "AYRAN", "DONER" }, restlist.tileContainer1.Items.Select(t => t.Elements[1].Text));
                Assert.Equal(2, karolar.Count);
                for (int i = 0; i < karolar.Count; i++)
                {
                    Rectangle r = restlist.RectangleToClient(karolar[i].RectangleToScreen(karolar[i].ClientRectangle));
                    Assert.Same(kutu, restlist.GetChildAtPoint(new Point(r.X + r.Width / 2, r.Y + r.Height / 2)));
                    var isim = restlist.tileContainer1.Items[i].Elements[1];
                    Assert.True(r.Width >= 12 + isim.TextLocation.X + TextRenderer.MeasureText(isim.Text, isim.Appearance.Normal.Font).Width, "tile " + r);
                    Assert.True(r.Right <= restlist.ClientSize.Width);
                }
            }
            finally
            {
                kabuk.Dispose();
                restoran.Dispose();
            }
        }
    }
}
