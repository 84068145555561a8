using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

// The tests open Windows Forms windows, which must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DordeNix.Tests
{
    static class Ortak
    {
        /// <summary>SQL Server on this machine at a port where none listens.</summary>
        public const string Baglanti = "Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1";

        /// <summary>A port on 127.0.0.1 that nothing listens on right now.</summary>
        public static int BosPort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// Runs the action while a timer closes the first modal window of type T it sees and
        /// hands it to oku first; returns whether such a window appeared.
        /// </summary>
        public static bool PencereyiKapat<T>(Action islem, Action<T> oku) where T : Form
        {
            bool goruldu = false;
            using (Timer t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    T frm = Application.OpenForms.OfType<T>().FirstOrDefault();
                    if (frm == null || !frm.Visible) return;
                    t.Stop();
                    goruldu = true;
                    oku(frm);
                    frm.Close();
                };
                t.Start();
                islem();
            }
            return goruldu;
        }
    }
}
