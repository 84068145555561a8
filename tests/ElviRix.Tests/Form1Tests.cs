/*
 * Tests the main window and its connection settings form. Each test runs inside its own empty temp
 * directory, made the current directory, so the settings and log files the forms write land there.
 * After a setup call, the main window's database commands point at a server that is not there.
 * Each test then triggers one action and checks how the failure is shown, logged or recovered
 * from. Private controls and fields are reached by name through Ortak.Bul and Ortak.Alan.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ElviRix.Tests
{
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Saved so Dispose can restore it. xUnit creates a new instance per test, so each test
        /// gets its own directory.
        /// </summary>
        readonly string eskiDizin = Environment.CurrentDirectory;
        readonly string dizin = Path.Combine(Path.GetTempPath(), "elvirix-" + Guid.NewGuid().ToString("N"));

        public Form1Tests()
        {
            Directory.CreateDirectory(dizin);
            Environment.CurrentDirectory = dizin;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = eskiDizin;
            // A recursive delete, so the files the forms wrote go with the directory.
            Directory.Delete(dizin, true);
        }

        [Fact]
        public void The_saved_connection_settings_are_what_the_start_up_connects_with()
        {
            using (var ayar = new FrmBaglantiAyarlari(null))
            {
                ayar.Show();
                Ortak.Bul<TextBox>(ayar, "txtSunucu").Text = "127.0.0.1,1";
                Ortak.Bul<TextBox>(ayar, "txtSirket").Text = "Restoran";
                Ortak.Bul<TextBox>(ayar, "txtKullaniciAdi").Text = "garson";
                Ortak.Bul<TextBox>(ayar, "txtSifre").Text = "gizli";
                // Saving must show exactly one message box, which Ortak.Mesajlar captures.
                Assert.Single(Ortak.Mesajlar(() => Ortak.Bul<Button>(ayar, "btnKaydet").PerformClick()));
            }
            // The user name must not appear as plain text in the saved settings file.
            Assert.DoesNotContain("garson", File.ReadAllText("RestoranEMenuAyarlar.xml"));

            using (var form = new Form1())
            {
                form.Show();

                var con = (SqlConnection)Ortak.Alan(form, "con");
                Assert.Equal("127.0.0.1,1", con.DataSource);
                Assert.Equal("Restoran", con.Database);
                // Start-up used the saved server and database, but nothing answers on port 1. The
                // connection is therefore left closed and the status label reads failure.
                Assert.Equal(System.Data.ConnectionState.Closed, con.State);
                Assert.Equal("Başarısız", Ortak.Bul<Label>(form, "lblBaglantiDurumu").Text);
                // The timer stays off after the failed connect.
                Assert.False(((Timer)Ortak.Alan(form, "timer1")).Enabled);
            }
        }

        [Fact]
        public void Bill_sync_stops_at_SQL_Server_and_shows_the_error()
        {
            using (var form = new Form1())
            {
                form.Show();
                Ortak.SunucusuYokKomutlar(form);

                Ortak.Bul<Button>(form, "btnAdisyonSenk").PerformClick();

                Assert.StartsWith("System.Data.SqlClient.SqlException", Ortak.Bul<Label>(form, "lblGenelLogDurumu").Text);
            }
        }

        [Fact]
        public void Sending_the_menu_stops_at_SQL_Server_reports_it_and_can_be_started_again()
        {
            using (var form = new Form1())
            {
                form.Show();
                Ortak.SunucusuYokKomutlar(form);
                var gonder = Ortak.Bul<Panel>(form, "panel11");

                // panel11_Click is private, so reflection calls it as a click on the panel would,
                // with the panel as sender.
                var shown = Ortak.Mesajlar(() => form.GetType().GetMethod("panel11_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { gonder, EventArgs.Empty }));

                Assert.Single(shown);
                Assert.DoesNotContain("Senkronizasyon İşlemi Tamamlanmıştır.", shown);
                // After the failure the panel is enabled again so the send can be restarted, and
                // the splash form is closed.
                Assert.True(gonder.Enabled);
                Assert.False(DevExpress.XtraSplashScreen.SplashScreenManager.IsSplashFormVisible);
            }
        }

        [Fact]
        public void Kitchen_printing_stops_at_SQL_Server_and_logs_it()
        {
            using (var form = new Form1())
            {
                form.Show();
                Ortak.SunucusuYokKomutlar(form);
                // The log may already hold lines from earlier actions. Its length is kept so that
                // only the text added by this click is checked.
                long once = File.Exists(Ortak.LogDosyasi) ? new FileInfo(Ortak.LogDosyasi).Length : 0;

                Ortak.Bul<Button>(form, "btnYazdir").PerformClick();

                string eklenen = File.ReadAllText(Ortak.LogDosyasi).Substring((int)once);
                Assert.Contains("SqlException", eklenen);
            }
        }

        [Fact]
        public void Closing_the_window_only_hides_it_to_the_tray()
        {
            using (var form = new Form1())
            {
                form.Show();

                // Close only hides the form, so it is still undisposed here and the using block
                // disposes it.
                form.Close();

                Assert.False(form.IsDisposed);
                Assert.False(form.Visible);
            }
        }
    }
}
