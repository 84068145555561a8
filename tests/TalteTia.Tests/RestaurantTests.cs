using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;
using TalteTia.Restaurant.Yeni;
using Xunit;

// The tests open Windows Forms windows, which must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TalteTia.Tests
{
    /// <summary>The restaurant POS (Restaurant.Yeni.FrmRestaurant) as 007 opens it.</summary>
    public class RestaurantTests
    {
        const BindingFlags Gizli = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        const string BaglantiCumlesi = "Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1";

        /// <summary>SQL Server on this machine at a port where none listens; the connection stays closed.</summary>
        static SqlConnection Baglanti() => new SqlConnection(BaglantiCumlesi);

        static FrmRestaurant Restoran() =>
            new FrmRestaurant(new SqlCommand("", Baglanti()), Baglanti(),
                new SirketBilgileri { KullaniciAdi = "test", BaglantiCumlesi = BaglantiCumlesi },
                new Yetki { Lisans = new LisansYetki() });

        /// <summary>
        /// Runs the action while a timer closes each error window of YKHata.Kaydet ("modul: hata") and
        /// message box (its text); returns them in order.
        /// </summary>
        static List<string> Pencereler(Action islem, Func<bool> bitti = null)
        {
            var goruldu = new List<string>();
            using (var t = new System.Windows.Forms.Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    {
                        if (f is MineTra.Hata.Hata h) goruldu.Add(h.txtModul.Text + ": " + h.txtHata.Text);
                        else if (f.GetType().Name == "MessageBoxForm")
                            goruldu.Add((string)f.GetType().GetField("msgbox_text", Gizli).GetValue(f));
                        else continue;
                        f.Close();
                    }
                };
                t.Start();
                islem();
                var son = DateTime.Now.AddSeconds(20);
                do Application.DoEvents(); while (bitti != null && !bitti() && DateTime.Now < son);
                Application.DoEvents();
            }
            return goruldu;
        }

        // Job: 007 opens the restaurant screen with its shared command; Load runs its first procedure
        // (p_SqlDependencyTemizle) up to SQL Server, logs the failure through its own error window and
        // the screen is open. (Its Shown handler then fails on the table group Load never read; see the
        // README.)
        [Fact]
        public void Restoran_007GibiAcilir()
        {
            var frm = Restoran();
            var pencereler = Pencereler(() => Record.Exception(() => frm.Show()));
            try
            {
                Assert.Contains(pencereler, p => p.StartsWith("FrmRestaurant_Load: "));
                Assert.Same(frm, Application.OpenForms["FrmRestaurant"]);
            }
            finally { frm.Dispose(); }
        }

        // Job: a call rung on each caller-ID device reaches the screen through CallerIDListener over the
        // Remote.cTransfer contract on tcp 5005, and the number is looked up in Cariler up to SQL Server on the
        // screen's own connection.
        [Fact]
        public void CallerID_Remoting5005UzerindenAramaAlir()
        {
            // A remoting client call made earlier in this process (the Ingenico test's) leaves the
            // runtime's "tcp" client channel registered under the name the screen's own channel
            // takes, and StartListen fails with "Channel tcp already registered"; in 007 the screen's
            // Load listens before any such call, as here.
            foreach (var kanal in ChannelServices.RegisteredChannels.Where(k => k.ChannelName == "tcp"))
                ChannelServices.UnregisterChannel(kanal);
            var frm = Restoran();
            frm.CreateControl();
            var h = frm.Handle;
            frm.StartListen();
            try
            {
                bool bitti = false;
                var pencereler = Pencereler(() => new Thread(() =>
                {
                    CallerIDListener.Program.CihazlariBaslat();
                    CallerIDListener.Program.Caldario.Ring("02125550101", "1");
                    CallerIDListener.Program.CidShowPlus.Ring("2", "05325550102", "14:05");
                    bitti = true;
                }).Start(), () => bitti);
                Assert.Equal(2, pencereler.Count(p => p.StartsWith("CallerIDAramaEkle: ")));
            }
            finally
            {
                frm.StopListen();
                frm.Dispose();
            }
        }

        // A register step with no Ingenico bridge listening on 5010 answers null, which the payment
        // takes as a refused receipt.
        [Fact]
        public void Ingenico_KoprüYokkenNullDoner()
        {
            var frm = Restoran();
            try
            {
                Assert.Null(frm.IngenicoMesajGonder(new BRIRODOR.RemoteIngenico.kAction { s_Islem = "Load" }));
            }
            finally { frm.Dispose(); }
        }

        // Job: with Ingenico on, the restaurant or quick-sale screen starts the bridge beside it (ElraRa.exe;
        // here a program that ends at once in its place) and sends it Load with the company's connection
        // once it listens on tcp 5010 ("TestService"), which a started bridge does only a while after the
        // screen's first try.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Ingenico_BaslatilanKopruDinleyinceLoadAlir(bool hizliSatis)
        {
            string exe = Path.Combine(Application.StartupPath, "ElraRa.exe");
            bool konuldu = !File.Exists(exe);
            if (konuldu) File.Copy("/bin/true", exe);
            var istekler = new List<BRIRODOR.RemoteIngenico.kAction>();
            var transfer = new BRIRODOR.RemoteIngenico.cTransfer();
            transfer.ev_SlaveCall += a => { lock (istekler) istekler.Add(a); return new BRIRODOR.RemoteIngenico.kResponse { s_Result = 0 }; };
            // The bridge's remoting service as ElraRa's StartListen serves it, up 1.5 s after the start (under
            // its own channel name: the screen's first try leaves the runtime's "tcp" client channel).
            TcpChannel kanal = null;
            var kopru = new Thread(() =>
            {
                Thread.Sleep(1500);
                kanal = new TcpChannel(new System.Collections.Hashtable { ["port"] = 5010, ["name"] = "ElraRa", ["rejectRemoteRequests"] = true }, null, null);
                ChannelServices.RegisterChannel(kanal, false);
                RemotingServices.Marshal(transfer, "TestService");
            });
            Form frm = hizliSatis ? new FrmBarcodeSales(HizliSatisOrtak.Sorgu(), Baglanti(), HizliSatisOrtak.Sirket(), new Yetki { Lisans = new LisansYetki() }) : (Form)Restoran();
            try
            {
                ((MineTra.Pos.PosParametre)frm.GetType().GetProperty("posParametre").GetValue(frm)).IngenicoYazarkasaKullan = true;
                kopru.Start();
                frm.GetType().GetMethod("EslesmeBaslat", Gizli).Invoke(frm, null);
                kopru.Join();
                Assert.Equal(new[] { "Load " + BaglantiCumlesi }, istekler.Select(a => a.s_Islem + " " + a.s_ConnectionString));
            }
            finally
            {
                kopru.Join();
                RemotingServices.Disconnect(transfer);
                ChannelServices.UnregisterChannel(kanal);
                if (konuldu) File.Delete(exe);
                frm.Dispose();
            }
        }
    }
}
