using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BRIRODOR.Yazarkasa;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

// The bridge owns port 5010 and the one register, whose state carries from test to test: one at a time, in name order.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCaseOrderer("ElsaZa.Tests.AdSirasi", "ElsaZa.Tests")]

namespace ElsaZa.Tests
{
    public class AdSirasi : ITestCaseOrderer
    {
        public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
        {
            return testCases.OrderBy(t => t.TestMethod.Method.Name, StringComparer.Ordinal);
        }
    }

    /// <summary>Runs ElsaZa's FrmHugin as Program.Main does, on its own UI thread, with no saved link.</summary>
    public sealed class Kopru : IDisposable
    {
        public FrmHugin Form;
        public readonly Thread Thread;

        public Kopru()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HuginAyarlari.xml"));
            var hazir = new ManualResetEvent(false);
            Thread = new Thread(() =>
            {
                Form = new FrmHugin();
                Form.Shown += (s, e) => hazir.Set();
                Application.Run(Form);
            });
            Thread.SetApartmentState(ApartmentState.STA);
            Thread.IsBackground = true;
            Thread.Start();
            Assert.True(hazir.WaitOne(30000), "FrmHugin did not start");
        }

        /// <summary>Sends the action the way 035's HuginVeriGonder does: over tcp to localhost:5010/HuginService.</summary>
        public static RemoteHugin.kResponse Gonder(RemoteHugin.kAction action)
        {
            var transfer = (RemoteHugin.cTransfer)Activator.GetObject(typeof(RemoteHugin.cTransfer), "tcp://localhost:5010/HuginService");
            return transfer.CallSlave(action);
        }

        public static RemoteHugin.kResponse Gonder(string islem)
        {
            return Gonder(new RemoteHugin.kAction { Islem = islem });
        }

        public T Alan<T>(string ad)
        {
            return (T)typeof(FrmHugin).GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        /// <summary>Does what the user would on the form, on its thread.</summary>
        public void Arayuzde(Action action)
        {
            Form.Invoke(action);
        }

        /// <summary>The POS's Hugin item table: name, quantity, unit price in lira, VAT rate, barcode.</summary>
        public static DataTable Urunler(params object[][] satirlar)
        {
            var dt = new DataTable();
            dt.Columns.Add("StokIsim", typeof(string));
            dt.Columns.Add("Miktar", typeof(decimal));
            dt.Columns.Add("Tutar", typeof(decimal));
            dt.Columns.Add("Kdv", typeof(int));
            dt.Columns.Add("Barkod", typeof(string));
            foreach (var s in satirlar) dt.Rows.Add(s);
            return dt;
        }

        public static bool Dinliyor()
        {
            try { using (new TcpClient("127.0.0.1", 5010)) return true; }
            catch (SocketException) { return false; }
        }

        public void Dispose()
        {
            if (Thread.IsAlive)
            {
                try { Gonder("EntegrasyonKapat"); } catch (Exception) { }
                Thread.Join(10000);
            }
        }
    }

    [CollectionDefinition("Kopru")]
    public class KopruKoleksiyonu : ICollectionFixture<Kopru> { }
}
