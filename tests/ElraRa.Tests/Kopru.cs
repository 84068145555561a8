using System;
using System.Data;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BRIRODOR;
using Xunit;

// The bridge owns port 5010 and the one register: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElraRa.Tests
{
    /// <summary>Runs ElraRa's FrmIngenico as Program.Main does, on its own UI thread, until the tests end.</summary>
    public sealed class Kopru : IDisposable
    {
        public FrmIngenico Form;
        private readonly Thread thread;

        public Kopru()
        {
            var hazir = new ManualResetEvent(false);
            thread = new Thread(() =>
            {
                Form = new FrmIngenico();
                Form.Shown += (s, e) => hazir.Set();
                Application.Run(Form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            Assert.True(hazir.WaitOne(30000), "FrmIngenico did not start");
        }

        /// <summary>Sends the action the way 035's IngenicoMesajGonder does: over tcp to localhost:5010/TestService.</summary>
        public static RemoteIngenico.kResponse Gonder(RemoteIngenico.kAction action)
        {
            var transfer = (RemoteIngenico.cTransfer)Activator.GetObject(typeof(RemoteIngenico.cTransfer), "tcp://localhost:5010/TestService");
            action.Tip = "HizliSatis";
            return transfer.CallSlave(action);
        }

        /// <summary>Sends the action while closing, from the bridge's thread, any message box it shows; fails with their texts.</summary>
        public RemoteIngenico.kResponse GonderMesajsiz(RemoteIngenico.kAction action)
        {
            RemoteIngenico.kResponse cevap = default(RemoteIngenico.kResponse);
            var gonderim = new Thread(() => cevap = Gonder(action));
            gonderim.Start();
            var mesajlar = new System.Collections.Generic.List<string>();
            while (!gonderim.Join(200))
                Form.Invoke((MethodInvoker)(() =>
                {
                    foreach (var kutu in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        mesajlar.Add((string)kutu.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(kutu));
                        kutu.Close();
                    }
                }));
            Assert.True(mesajlar.Count == 0, string.Join("\n", mesajlar));
            return cevap;
        }

        public static RemoteIngenico.kResponse Gonder(string islem)
        {
            return Gonder(new RemoteIngenico.kAction { s_Islem = islem });
        }

        /// <summary>The POS's item table: name, barcode, price in kuruş, department (1-based), quantity.</summary>
        public static DataTable Kalemler(params object[][] satirlar)
        {
            var dt = new DataTable();
            dt.Columns.Add("StokIsim", typeof(string));
            dt.Columns.Add("Barkod", typeof(string));
            dt.Columns.Add("Tutar", typeof(uint));
            dt.Columns.Add("Kisim", typeof(int));
            dt.Columns.Add("Miktar", typeof(uint));
            foreach (var s in satirlar) dt.Rows.Add(s);
            return dt;
        }

        public static bool Dinliyor()
        {
            try { using (var c = new TcpClient("127.0.0.1", 5010)) return true; }
            catch (SocketException) { return false; }
        }

        public void Dispose()
        {
            try { Gonder("CloseEntegration"); } catch (Exception) { }
            thread.Join(10000);
        }
    }

    [CollectionDefinition("Kopru")]
    public class KopruKoleksiyonu : ICollectionFixture<Kopru> { }
}
