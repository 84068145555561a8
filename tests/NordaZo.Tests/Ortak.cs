using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRIRODOR;
using DevExpress.XtraTabbedMdi;
using Xunit;

// The tests open Windows Forms windows, which must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NordaZo.Tests
{
    static class Ortak
    {
        /// <summary>The company whose database 007 hands over.</summary>
        public static MineTra.Genel.SirketBilgileri Sirket() => new MineTra.Genel.SirketBilgileri { SirketKodu = "MERKEZ" };

        /// <summary>SQL Server on this machine at a port where none listens; the connection stays closed.</summary>
        public static SqlConnection Baglanti() => new SqlConnection("Data Source=127.0.0.1,1;Initial Catalog=MERKEZ;User ID=sa;Password=x;Connect Timeout=1");

        /// <summary>
        /// Opens the screen as 007's AnaSayfa does (a tab through WindowManager.Context) and returns
        /// the exception its Load ended with, which the host application's handler receives.
        /// </summary>
        public static Exception Ac(Form anaSayfa, Form ekran)
        {
            Exception hata = null;
            System.Threading.ThreadExceptionEventHandler yakala = (s, e) => hata = e.Exception;
            var manager = new XtraTabbedMdiManager { MdiParent = anaSayfa };
            anaSayfa.Show();
            WindowManager.init(anaSayfa, manager);
            Application.ThreadException += yakala;
            try { WindowManager.Context.Show(ekran); Application.DoEvents(); }
            finally { Application.ThreadException -= yakala; }
            return hata;
        }

        /// <summary>
        /// Runs the action while a timer takes each modal window that appears: message boxes are
        /// closed and their text kept; any other window is handed to isle (which must close it).
        /// </summary>
        public static List<string> Pencereler(Action islem, Action<Form> isle = null)
        {
            var mesajlar = new List<string>();
            var ele = new HashSet<Form>();
            using (Timer t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        if (!ele.Add(f)) { if (f.GetType().Name == "MessageBoxForm") f.Close(); continue; }
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            mesajlar.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                            f.Close();
                        }
                        else if (isle != null) isle(f);
                        else f.Close();
                    }
                };
                t.Start();
                islem();
            }
            return mesajlar;
        }

        public static T Alan<T>(object nesne, string ad) => (T)nesne.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(nesne);
    }
}
