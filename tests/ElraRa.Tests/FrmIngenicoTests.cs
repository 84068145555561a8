/*
 * Tests the FrmIngenico bridge, which one Kopru fixture runs for the whole collection, by sending
 * it POS actions over remoting and checking the answer, any error window it opens, and the fiscal
 * printer handle. A call that opens an error window gets no answer until the window closes, so
 * such tests send from a separate thread, find the window, read it on its own thread and close it
 * there. Several tests set the shared form's private ondalik field to "0" and put back an empty
 * value in finally, since the form lives on across tests. A zero handle at the end is read as no
 * receipt left open.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BRIRODOR;
using GmpSampleSim;
using Xunit;

namespace ElraRa.Tests
{
    [Collection("Kopru")]
    public class FrmIngenicoTests
    {
        private readonly Kopru kopru;

        public FrmIngenicoTests(Kopru kopru)
        {
            this.kopru = kopru;
        }

        /// <summary>Sends the action on a thread of its own and returns the error window it opens.</summary>
        private static MineTra.Hata.Hata HataPenceresi(RemoteIngenico.kAction action, out Thread gonderim)
        {
            // The remoting call blocks while the error window is open, so it cannot run on the
            // test thread that has to find and close that window.
            gonderim = new Thread(() => Kopru.Gonder(action));
            gonderim.Start();
            Form hata = null;
            // Polls up to 300 times at 100 ms, about 30 seconds; if no window appears it returns
            // null, which the callers' Assert.NotNull catches.
            for (int i = 0; i < 300 && hata == null; i++)
            {
                Thread.Sleep(100);
                hata = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is MineTra.Hata.Hata);
            }
            return (MineTra.Hata.Hata)hata;
        }

        /// <summary>Reads a box's text on its window's thread, which may still be filling it.</summary>
        private static string Metin(Control kutu) => (string)kutu.Invoke(new Func<string>(() => kutu.Text));

        [Fact]
        public void Starts_serves_TestService_on_5010_and_hands_out_a_process_id()
        {
            Assert.True(Kopru.Dinliyor());
            RemoteIngenico.kResponse cevap = Kopru.Gonder("UNIQ");
            Assert.Equal(0u, cevap.s_Result);
            // A process id is 48 upper-case hexadecimal characters.
            Assert.Matches("^[0-9A-F]{48}$", cevap.uniqid);
            Assert.Equal(0ul, GMPSmartDLL.FiscalPrinter_GetHandle());
        }

        [Fact]
        public void Load_opens_the_company_database_and_stops_at_SQL_Server_with_the_error_window()
        {
            var action = new RemoteIngenico.kAction { s_Islem = "Load", s_SirketAdi = "SIRKET", s_ConnectionString = "Data Source=127.0.0.1,1;Initial Catalog=Restoran;User ID=sa;Password=x;Connect Timeout=2" };
            var hata = HataPenceresi(action, out Thread gonderim);
            Assert.NotNull(hata);
            Assert.Equal("IslemYap", Metin(hata.txtModul));
            // Closing on the window's own thread lets the blocked send finish, which the Join
            // below waits for.
            hata.Invoke((MethodInvoker)hata.Close);
            // The POS gets its answer once the window is closed.
            Assert.True(gonderim.Join(10000));
        }

        [Fact]
        public void A_sale_before_Load_stops_at_the_decimal_setting_Load_reads_from_SQL_Server_and_opens_no_receipt()
        {
            // Each sale carries a fresh process id taken from UNIQ.
            string uniqid = Kopru.Gonder("UNIQ").uniqid;
            var action = new RemoteIngenico.kAction
            {
                s_Islem = "ParcaliOdeme",
                uniqid = uniqid,
                dataTable = Kopru.Kalemler(new object[] { "AYRAN", "869", 250u, 1, 3u }),
                NakitToplam = 750,
            };
            var hata = HataPenceresi(action, out Thread gonderim);
            Assert.NotNull(hata);
            Assert.Equal("IslemYap", Metin(hata.txtModul));
            // No Load has run here, so ondalik is still empty and reading it fails as a
            // FormatException.
            Assert.Contains("FormatException", Metin(hata.txtGercekHata));
            hata.Invoke((MethodInvoker)hata.Close);
            Assert.True(gonderim.Join(10000));
            Assert.Equal(0ul, GMPSmartDLL.FiscalPrinter_GetHandle());
        }

        [Fact]
        public void A_partial_payment_whose_item_row_cannot_be_read_answers_an_error_code_not_null()
        {
            var ondalik = typeof(FrmIngenico).GetField("ondalik", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // Set directly so the sale can run without a Load, which would stop at the missing SQL
            // Server.
            ondalik.SetValue(kopru.Form, "0");
            try
            {
                // The restaurant's item table, as 035 fills it: decimal amount and quantity; the second line is taken back (-1).
                var dt = new System.Data.DataTable();
                dt.Columns.Add("StokIsim", typeof(string));
                dt.Columns.Add("Tutar", typeof(decimal));
                dt.Columns.Add("Kisim", typeof(int));
                dt.Columns.Add("Barkod", typeof(string));
                dt.Columns.Add("Miktar", typeof(decimal));
                // With the taken-back line, 250 × 3 + 100 × (−1) = 650, the cash total sent.
                dt.Rows.Add("AYRAN", 250m, 1, "869", 3m);
                dt.Rows.Add("CAY", 100m, 2, "870", -1m);
                string uniqid = Kopru.Gonder("UNIQ").uniqid;
                RemoteIngenico.kResponse cevap = Kopru.Gonder(new RemoteIngenico.kAction { s_Islem = "ParcaliOdeme", uniqid = uniqid, dataTable = dt, NakitToplam = 650 });
                // The answer must carry a nonzero error code rather than come back empty.
                Assert.NotNull(cevap.s_Result);
                Assert.NotEqual(0u, cevap.s_Result);
                Assert.Equal(0ul, GMPSmartDLL.FiscalPrinter_GetHandle());
            }
            finally { ondalik.SetValue(kopru.Form, ""); }
        }

        [Fact]
        public void An_invoice_whose_number_does_not_fit_the_device_field_answers_an_error_not_success()
        {
            var ondalik = typeof(FrmIngenico).GetField("ondalik", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            ondalik.SetValue(kopru.Form, "0");
            try
            {
                string uniqid = Kopru.Gonder("UNIQ").uniqid;
                RemoteIngenico.kResponse cevap = Kopru.Gonder(new RemoteIngenico.kAction
                {
                    s_Islem = "BilgiFisi",
                    uniqid = uniqid,
                    FaturaNo = new string('1', 30),
                    vknNo = "1234567890",
                    dataTable = Kopru.Kalemler(new object[] { "AYRAN", "869", 250u, 1, 3u }),
                    NakitToplam = 750,
                });
                Assert.NotEqual(0u, cevap.s_Result);
                Assert.Equal(0ul, GMPSmartDLL.FiscalPrinter_GetHandle());
            }
            finally { ondalik.SetValue(kopru.Form, ""); }
        }

        [Fact]
        public void A_batch_sale_paid_part_in_cash_and_part_by_card_is_printed_not_voided()
        {
            var ondalik = typeof(FrmIngenico).GetField("ondalik", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            ondalik.SetValue(kopru.Form, "0");
            try
            {
                string uniqid = Kopru.Gonder("UNIQ").uniqid;
                // Fails the test if the sale shows any message box, and closes each one so the
                // send can finish.
                RemoteIngenico.kResponse cevap = kopru.GonderMesajsiz(new RemoteIngenico.kAction
                {
                    s_Islem = "ParcaliOdemeBatch",
                    uniqid = uniqid,
                    dataTable = Kopru.Kalemler(new object[] { "AYRAN", "869", 250u, 1, 3u }, new object[] { "CAY", "870", 100u, 2, 2u }),
                    NakitToplam = 500,
                    KrediToplam = 450,
                });
                Assert.Equal(0u, cevap.s_Result);
                Assert.False(cevap.FisIptal);
                Assert.Equal(0ul, GMPSmartDLL.FiscalPrinter_GetHandle());
            }
            finally { ondalik.SetValue(kopru.Form, ""); }
        }

        [Fact]
        public void A_handle_renewal_from_the_POS_adds_its_handle_on_the_window_thread()
        {
            // Makes a control touched off its own thread throw, as .NET does under a debugger.
            bool onceki = Control.CheckForIllegalCrossThreadCalls;
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                // An error on the way opens the error window (or, failing that, reaches the POS), and the POS waits for
                // its answer until the window is closed.
                Exception hata = null;
                var gonderim = new Thread(() => { try { Kopru.Gonder("HandleYenileme"); } catch (Exception ex) { hata = ex; } });
                gonderim.Start();
                // A false result means the call was still blocked after 10 seconds, which here
                // means an error window was waiting to be closed.
                bool yanitlandi = gonderim.Join(10000);
                // Closing any such window releases the blocked call so that the second Join can
                // succeed and the assertions below can report why.
                foreach (var pencere in Application.OpenForms.Cast<Form>().OfType<MineTra.Hata.Hata>().ToList())
                    pencere.Invoke((MethodInvoker)(() => { pencere.Close(); }));
                Assert.True(gonderim.Join(10000));
                Assert.Null(hata);
                Assert.True(yanitlandi, "the renewal opened the error window");
                // A nonzero handle shows the renewal did obtain one.
                Assert.NotEqual(0ul, GMPSmartDLL.FiscalPrinter_GetHandle());
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = onceki;
                // Cancels the open receipt so later tests, which expect a zero handle, start
                // without one.
                if (GMPSmartDLL.FiscalPrinter_GetHandle() != 0) Kopru.Gonder("FisIptal");
            }
        }
    }
}
