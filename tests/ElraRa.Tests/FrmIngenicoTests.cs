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
            kopru.Ondalik("0");
            // A receipt another test left open is voided first, as the POS's cancel button does.
            if (GMPSmartDLL.FiscalPrinter_GetHandle() != 0)
                Kopru.Gonder("FisIptal");
        }

        private static string[] BitenIslemler()
        {
            var liste = new ST_UNIQUE_ID[256];
            ushort toplam = 0, okunan = 0;
            Json_GMPSmartDLL.FP3_FunctionGetUniqueIdList(1, ref liste, 256, 0, ref toplam, ref okunan, 1000);
            return liste.Take(okunan).Select(u => string.Concat(u.uniqueId.Select(b => b.ToString("X2")))).ToArray();
        }

        [Fact]
        public void Starts_serves_TestService_on_5010_and_hands_out_a_process_id()
        {
            Assert.True(Kopru.Dinliyor());
            RemoteIngenico.kResponse cevap = Kopru.Gonder("UNIQ");
            Assert.Equal(0u, cevap.s_Result);
            Assert.Matches("^[0-9A-F]{48}$", cevap.uniqid);
            Assert.Equal(0ul, GMPSmartDLL.FiscalPrinter_GetHandle());
        }

        [Fact]
        public void Load_opens_the_company_database_and_stops_at_SQL_Server_with_the_error_window()
        {
            var action = new RemoteIngenico.kAction { s_Islem = "Load", s_SirketAdi = "SIRKET", s_ConnectionString = "Data Source=127.0.0.1,1;Initial Catalog=Restoran;User ID=sa;Password=x;Connect Timeout=2" };
            var gonderim = new Thread(() => Kopru.Gonder(action));
            gonderim.Start();
            Form hata = null;
            for (int i = 0; i < 300 && hata == null; i++)
            {
                Thread.Sleep(100);
                hata = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is MineTra.Hata.Hata);
            }
            Assert.NotNull(hata);
            Assert.Equal("IslemYap", ((MineTra.Hata.Hata)hata).txtModul.Text);
            hata.Invoke((MethodInvoker)hata.Close);
            // The POS gets its answer once the window is closed.
            Assert.True(gonderim.Join(10000));
        }

        [Theory]
        // paid in full: printed, fiscal mark, closed
        [InlineData(0, 1750u, true)]
        // the discount comes off first, so less cash closes it
        [InlineData(250, 1500u, true)]
        // a kuruş short: the receipt waits on the register for the rest
        [InlineData(0, 1749u, false)]
        public void A_cash_sale_is_closed_on_the_register_only_once_the_payment_covers_it(int indirim, uint nakit, bool kapandi)
        {
            string uniqid = Kopru.Gonder("UNIQ").uniqid;
            var action = new RemoteIngenico.kAction
            {
                s_Islem = "ParcaliOdeme",
                uniqid = uniqid,
                dataTable = Kopru.Kalemler(new object[] { "AYRAN", "869", 250u, 1, 3u }, new object[] { "DONER", "", 1000u, 2, 1u }),
                NakitToplam = nakit,
                ParcaliToplamIndirim = indirim,
            };
            RemoteIngenico.kResponse cevap = kopru.GonderMesajsiz(action);

            Assert.Equal(0u, cevap.s_Result);
            Assert.Equal(kapandi, BitenIslemler().Contains(uniqid));
            Assert.Equal(kapandi, GMPSmartDLL.FiscalPrinter_GetHandle() == 0);
        }

        [Fact]
        public void FisIptal_voids_the_open_receipt_and_closes_its_handle()
        {
            string uniqid = Kopru.Gonder("UNIQ").uniqid;
            Kopru.Gonder(new RemoteIngenico.kAction { s_Islem = "ParcaliOdeme", uniqid = uniqid, dataTable = Kopru.Kalemler(new object[] { "AYRAN", "", 250u, 1, 1u }) });
            Assert.NotEqual(0ul, GMPSmartDLL.FiscalPrinter_GetHandle());

            RemoteIngenico.kResponse cevap = Kopru.Gonder("FisIptal");

            Assert.Equal(0u, cevap.s_Result);
            Assert.Equal(0ul, GMPSmartDLL.FiscalPrinter_GetHandle());
            Assert.Contains(uniqid, BitenIslemler());
        }

        [Fact]
        public void The_batch_sale_sends_header_items_payment_and_close_in_three_batches_and_closes_the_receipt()
        {
            int once = BitenIslemler().Length;
            var action = new RemoteIngenico.kAction
            {
                s_Islem = "ParcaliOdemeBatch",
                uniqid = Kopru.Gonder("UNIQ").uniqid,
                dataTable = Kopru.Kalemler(new object[] { "AYRAN", "869", 250u, 1, 2u }, new object[] { "DONER", "", 1000u, 2, 1u }),
                NakitToplam = 1500,
            };
            RemoteIngenico.kResponse cevap = kopru.GonderMesajsiz(action);

            Assert.Equal(0u, cevap.s_Result);
            Assert.False(cevap.FisIptal);
            Assert.Equal(once + 1, BitenIslemler().Length);
            Assert.Equal(0ul, GMPSmartDLL.FiscalPrinter_GetHandle());
        }
    }
}
