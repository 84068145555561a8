/*
 * Drives the service card FrmHizmet the way a tabbed MDI main window opens it, against a SQL
 * Server connection that cannot be reached, and checks what the code box's leave handler prepared
 * and recorded. The test builds a host form and a tab manager and registers both with
 * WindowManager. It then shows the card through WindowManager.Context so the card becomes a child
 * of the host. A timer closes every visible error window and records its module and message, so
 * the run needs no user input.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using BRIRODOR;
using DevExpress.XtraTabbedMdi;
using MelraDor.Hizmet;
using MineTra;
using MineTra.Genel;
using Xunit;

namespace MelraDor.Tests
{
    /// <summary>Service card (Hizmet.FrmHizmet).</summary>
    public class HizmetKartiTests
    {
        // Job: 032's Stok_Hizmet_KartiniAc shows the service card as a tab, types the row's code
        // and leaves the code box; the code lookup among the services goes to SQL Server, the
        // failure lands in YKHata.Kaydet and Tag stays -1, so 032 closes the card again.
        [Fact]
        public void Kart_032GibiAcilir_KoduSunucudaArar()
        {
            using (var anaSayfa = new Form { IsMdiContainer = true, Name = "AnaSayfa" })
            using (var manager = new XtraTabbedMdiManager())
            {
                manager.MdiParent = anaSayfa;
                anaSayfa.Show();
                // Registers the host and manager after the manager is tied to anaSayfa;
                // Context.Show below uses this registration, and the MdiParent assertion checks
                // the result.
                WindowManager.init(anaSayfa, manager);
                // Connect Timeout=1 keeps the failed open short, so the leave handler returns
                // quickly.
                var b = new SqlConnection("Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1");
                var sorgu = new SqlCommand("", b);
                var frm = new FrmHizmet(sorgu, b, new SirketBilgileri { KullaniciAdi = "test" }, new Yetki { Lisans = new LisansYetki() });
                var goruldu = new List<string>();
                using (var t = new Timer { Interval = 100 })
                {
                    t.Tick += (s, e) =>
                    {
                        // ToList copies the visible error windows first, because Close changes
                        // Application.OpenForms while it is being read.
                        foreach (var h in Application.OpenForms.OfType<MineTra.Hata.Hata>().Where(f => f.Visible).ToList())
                        {
                            goruldu.Add(h.txtModul.Text + ": " + h.txtHata.Text);
                            h.Close();
                        }
                    };
                    t.Start();
                    WindowManager.Context.Show(frm);
                    frm.txtHizmetKodu.Text = "HZ-01";
                    // The leave handler is called directly instead of moving focus, so the lookup
                    // runs exactly once.
                    frm.txtHizmetKodu_Leave(null, null);
                    // Pumps pending messages so that a tick can still close an error window shown
                    // after the handler returned.
                    Application.DoEvents();
                }
                Assert.Same(anaSayfa, frm.MdiParent);
                Assert.Single(goruldu);
                Assert.StartsWith("txtHizmetKodu_Leave: ", goruldu[0]);
                // The command still holds the lookup text and the typed code after the failure,
                // which shows the code was searched among services on the server.
                Assert.Equal("select S.StokID from Stoklar S(NOLOCK) Where Silindi = 0 and Hizmet = 1 and StokKod = @StokKodu", sorgu.CommandText);
                Assert.Equal("HZ-01", sorgu.Parameters["@StokKodu"].Value);
                Assert.Equal(-1, Convert.ToInt32(frm.txtHizmetKodu.Tag));
                frm.Close();
            }
        }
    }
}
