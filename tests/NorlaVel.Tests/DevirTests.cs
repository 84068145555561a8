/*
 * Tests of the transfer wizard FrmDevirIslemleri, run without showing the form: private handlers
 * such as FrmDevirIslemleri_Load and StartDevir are called through reflection, and controls are
 * found by name with Mesajlar.Bul, which searches nested controls and expects exactly one match.
 * The first three tests point the static AnaSayfa.Sorgu at Mesajlar.SunucuYok so that any SQL
 * Server call fails, then check how the wizard reports the failure. The other tests need no
 * database and check how checking one box enables, disables or clears the boxes that depend on it.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using NorlaVel.Islemler;
using Xunit;

namespace NorlaVel.Tests
{
    public class DevirTests
    {
        [Fact]
        public void The_transfer_wizard_lists_the_companies_from_SQL_Server()
        {
            // AnaSayfa.Sorgu is static and shared by every screen, so each test sets the
            // connection itself before the form runs any query.
            AnaSayfa.Sorgu.Connection = new SqlConnection(Mesajlar.SunucuYok);
            using (var devir = new FrmDevirIslemleri())
            {
                // Mono's Form reports an exception of a Load handler on the console only, so the
                // handler is raised directly.
                var load = typeof(FrmDevirIslemleri).GetMethod("FrmDevirIslemleri_Load", BindingFlags.NonPublic | BindingFlags.Instance);
                // MethodInfo.Invoke wraps whatever the handler throws in a
                // TargetInvocationException, so the real failure is read from InnerException.
                var e = Assert.Throws<TargetInvocationException>(() => load.Invoke(devir, new object[] { devir, EventArgs.Empty }));

                Assert.IsType<SqlException>(e.InnerException);
                // The query failed, so no company was added to the list.
                Assert.Empty(Mesajlar.Bul<ComboBoxEdit>(devir, "txtDevredilecekSirket").Properties.Items);
            }
        }

        [Fact]
        public void Without_connection_settings_the_transfer_stops_before_the_backup_and_says_so()
        {
            AnaSayfa.Sorgu.Connection = new SqlConnection(Mesajlar.SunucuYok);
            using (var devir = new FrmDevirIslemleri())
            {
                // Load is never run here, so the list is empty; Text is set directly and need not
                // match an item.
                Mesajlar.Bul<ComboBoxEdit>(devir, "txtDevredilecekSirket").Text = "ACME";

                // StartDevir is what the wizard's confirmation starts on its own thread.
                typeof(FrmDevirIslemleri).GetMethod("StartDevir", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(devir, null);

                var wizard = Mesajlar.Bul<WizardControl>(devir, "WZ_control");
                // The cast throws if the failed run leaves any page other than the completion page
                // selected.
                var son = (CompletionWizardPage)wizard.SelectedPage;
                Assert.Equal("İşlem sırasında hata oluştu.", son.FinishText);
                Assert.Contains("Lütfen önce bağlantı ayarlarını yapınız.", son.ProceedText);
                Assert.True(son.AllowBack);
            }
        }

        [Fact]
        public void The_transfer_thread_moves_the_wizard_on_the_window_s_own_thread()
        {
            AnaSayfa.Sorgu.Connection = new SqlConnection(Mesajlar.SunucuYok);
            using (var devir = new FrmDevirIslemleri())
            {
                var wizard = Mesajlar.Bul<WizardControl>(devir, "WZ_control");
                // Stays null if the page never changes, which also fails the assertion below.
                Thread sayfayiDegistiren = null;
                wizard.SelectedPageChanged += (s, e) => sayfayiDegistiren = Thread.CurrentThread;
                Mesajlar.Bul<ComboBoxEdit>(devir, "txtDevredilecekSirket").Text = "ACME";
                // Reading Handle creates the window handle, which lets a worker thread marshal
                // calls onto this thread.
                Assert.NotEqual(IntPtr.Zero, devir.Handle);

                // As the wizard's confirmation does, StartDevir runs on a thread of its own, here
                // while this thread keeps handling the form's messages.
                var devirThread = new Thread(() => typeof(FrmDevirIslemleri).GetMethod("StartDevir", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(devir, null));
                devirThread.Start();
                // Join waits only 20 ms at a time and then pumps messages; a plain Join would
                // block any call the worker marshals here, so the page could not change.
                while (!devirThread.Join(20))
                    Application.DoEvents();

                Assert.Same(Thread.CurrentThread, sayfayiDegistiren);
                Assert.Contains("Lütfen önce bağlantı ayarlarını yapınız.", ((CompletionWizardPage)wizard.SelectedPage).ProceedText);
            }
        }

        /// <summary>
        /// Each row pairs a card box with its balance box.
        /// </summary>
        [Theory]
        [InlineData("txtStokKartlariniAktar", "txtStokBakiyeleriniAktar")]
        [InlineData("txtBankaKartlariniAktar", "txtBankaBakiyeleriniAktar")]
        [InlineData("txtKasaKartlariniAktar", "txtKasaBakiyeleriniAktar")]
        public void Balances_follow_their_cards(string kartlar, string bakiyeler)
        {
            using (var devir = new FrmDevirIslemleri())
            {
                var kart = Mesajlar.Bul<CheckEdit>(devir, kartlar);
                var bakiye = Mesajlar.Bul<CheckEdit>(devir, bakiyeler);

                // The card box is cleared first, so the later set to true is a real change that
                // raises the event, even if the designer already had it checked.
                kart.Checked = false;
                Assert.False(bakiye.Checked);
                Assert.False(bakiye.Enabled);

                kart.Checked = true;
                Assert.True(bakiye.Checked);
                Assert.True(bakiye.Enabled);
            }
        }

        [Fact]
        public void The_price_choice_is_open_only_while_stock_balances_are_carried()
        {
            using (var devir = new FrmDevirIslemleri())
            {
                var fiyat = Mesajlar.Bul<ComboBoxEdit>(devir, "txtStokKartiFiyatSecimi");

                Mesajlar.Bul<CheckEdit>(devir, "txtStokKartlariniAktar").Checked = false;
                Assert.False(fiyat.Enabled);

                // Checking the balance box in code enables the price choice, even though the stock
                // card box is off.
                Mesajlar.Bul<CheckEdit>(devir, "txtStokBakiyeleriniAktar").Checked = true;
                Assert.True(fiyat.Enabled);
            }
        }

        [Fact]
        public void Turning_cheques_off_clears_and_locks_every_cheque_choice()
        {
            using (var devir = new FrmDevirIslemleri())
            {
                var cekSenet = Mesajlar.Bul<CheckBox>(devir, "txtCekSenetAktar");
                var portfoy = Mesajlar.Bul<CheckBox>(devir, "txtM_Portfoy");
                var odenen = Mesajlar.Bul<CheckBox>(devir, "txtK_OdenenCekler");

                cekSenet.Checked = true;
                Assert.True(portfoy.Enabled);
                portfoy.Checked = true;
                odenen.Checked = true;

                cekSenet.Checked = false;
                Assert.False(portfoy.Checked);
                Assert.False(odenen.Checked);
                Assert.False(portfoy.Enabled);
                Assert.False(odenen.Enabled);

                // Turning cheques back on enables the choices again but does not bring back their
                // earlier checks.
                cekSenet.Checked = true;
                Assert.False(portfoy.Checked);
            }
        }
    }
}
