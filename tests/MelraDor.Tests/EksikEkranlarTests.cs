/*
 * Builds a throwaway MDI main form with an XtraTabbedMdiManager and registers it with
 * WindowManager before opening one screen per case. A timer closes error windows and the modal
 * screen that would otherwise block. The collected error texts and the command text left on the
 * shared SqlCommand then show which query each screen tried.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using BRIRODOR;
using DevExpress.XtraTabbedMdi;
using MelraDor.RenkBeden;
using MelraDor.StokSayim;
using MineTra;
using MineTra.Genel;
using Xunit;

namespace MelraDor.Tests
{
    /// <summary>The stock screens 007's ribbon opens that the first commit lacked.</summary>
    public class EksikEkranlarTests
    {
        // Job: 007 AnaSayfa opens each screen as it does (WindowManager tab, Show, or ShowDialog for
        // the account merge) and finds it again by its Name; a screen with a list reads it from SQL
        // Server and the failure lands in YKHata.Kaydet (module: message), the others open plain.
        [Theory]
        [InlineData("FrmStokFiyatListesi", "FrmStokFiyatListesi_Load: ", "From StokFiyatlar F(NOLOCK)")]
        [InlineData("FrmStokSayimYeni", "Listele: ", "From StokSayim SS(NOLOCK)")]
        [InlineData("FrmRenkBedenBoyutListesi", "FrmRenkBedenBoyutListesi_Load: ", "From Boyut B Left Join BoyutDetay D")]
        [InlineData("FrmTopluSayim", null, "")]
        [InlineData("FrmStokBirlestirme", null, "")]
        [InlineData("FrmCariBirlestirme", null, "")]
        public void Ekran_007GibiAcilir_ListesiniSunucudanOkur(string ad, string hata, string sorguParcasi)
        {
            using (var anaSayfa = new Form { IsMdiContainer = true, Name = "AnaSayfa" })
            using (var manager = new XtraTabbedMdiManager())
            {
                manager.MdiParent = anaSayfa;
                anaSayfa.Show();
                WindowManager.init(anaSayfa, manager);
                // The connection points at port 1 of the loopback with a one-second connect
                // timeout, so the failure arrives quickly.
                var b = new SqlConnection("Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1");
                var sorgu = new SqlCommand("", b);
                var sirket = new SirketBilgileri { KullaniciAdi = "test", Parametreler = new IDGenelParametreler() };
                var yetki = new Yetki { Lisans = new LisansYetki() };
                Form frm = null;
                var goruldu = new List<string>();
                // A WinForms timer ticks on the UI thread, also inside ShowDialog's modal loop, so
                // it can close windows even while FrmCariBirlestirme blocks.
                using (var t = new Timer { Interval = 100 })
                {
                    t.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                        {
                            // Each error window is recorded as "module: message" and closed so it
                            // does not block.
                            if (f is MineTra.Hata.Hata h) { goruldu.Add(h.txtModul.Text + ": " + h.txtHata.Text); h.Close(); }
                            else if (f.Modal && f.Name == ad) f.Close();
                        }
                    };
                    t.Start();
                    switch (ad)
                    {
                        case "FrmStokFiyatListesi": WindowManager.Context.Show(frm = new FrmStokFiyatListesi(sorgu, b, sirket, yetki)); break;
                        case "FrmStokSayimYeni": WindowManager.Context.Show(frm = new FrmStokSayimYeni(sorgu, b, sirket, yetki)); break;
                        case "FrmRenkBedenBoyutListesi": WindowManager.Context.Show(frm = new FrmRenkBedenBoyutListesi(sorgu, b, sirket, yetki)); break;
                        case "FrmTopluSayim": WindowManager.Context.Show(frm = new FrmTopluSayim(sorgu, sirket, yetki)); break;
                        case "FrmStokBirlestirme": (frm = new FrmStokBirlestirme(sorgu, sirket, yetki)).Show(); break;
                        case "FrmCariBirlestirme": (frm = new FrmCariBirlestirme(sorgu, sirket, yetki)).ShowDialog(); break;
                    }
                    // Lets pending messages and ticks run once more for screens opened
                    // non-modally.
                    Application.DoEvents();
                }
                Assert.Equal(ad, frm.Name);
                if (hata == null) Assert.Empty(goruldu);
                else
                {
                    Assert.Single(goruldu);
                    Assert.StartsWith(hata, goruldu[0]);
                }
                // CommandText keeps the last query even though it failed. The empty fragment of
                // the plain screens is always contained.
                Assert.Contains(sorguParcasi, sorgu.CommandText);
                frm.Close();
            }
        }
    }
}
