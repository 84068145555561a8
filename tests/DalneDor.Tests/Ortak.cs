using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRIRODOR;
using DevExpress.XtraTabbedMdi;
using MineTra;
using MineTra.Genel;
using Xunit;

// The tests open Windows Forms windows, which must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DalneDor.Tests
{
    static class Ortak
    {
        /// <summary>SQL Server on this machine at a port where none listens; the connection stays closed.</summary>
        public static SqlCommand Sorgu() => new SqlCommand("", new SqlConnection("Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1"));

        public static SirketBilgileri Sirket() => new SirketBilgileri { KullaniciAdi = "test", KullaniciID = 1 };

        public static Yetki Yetki() => new Yetki { Lisans = new LisansYetki() };

        const BindingFlags Gizli = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>The MDI main window 007 hands to WindowManager.init, as AnaSayfa does.</summary>
        public static Form AnaSayfa()
        {
            var ana = new Form { IsMdiContainer = true, Name = "AnaSayfa" };
            var m = new XtraTabbedMdiManager { MdiParent = ana };
            ana.Show();
            WindowManager.init(ana, m);
            return ana;
        }

        /// <summary>
        /// Calls DalneDor the way its callers do: CreateInstanceFrom("DalneDor.dll", type), Unwrap,
        /// InvokeMember(method) on the instance.
        /// </summary>
        public static void Gecis(string tip, string metot, params object[] arg)
        {
            var nesne = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor." + tip).Unwrap();
            nesne.GetType().InvokeMember(metot, BindingFlags.InvokeMethod, null, nesne, arg);
        }

        /// <summary>
        /// Runs the action while a timer closes every error window of YKHata.Kaydet ("modul: hata"),
        /// message box (its text) and other window named in kapat (its name) it opens; returns them in order.
        /// </summary>
        public static List<string> Pencereler(Action islem, params string[] kapat)
        {
            var goruldu = new List<string>();
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    {
                        if (f is MineTra.Hata.Hata h) goruldu.Add(h.txtModul.Text + ": " + h.txtHata.Text);
                        else if (f.GetType().Name == "MessageBoxForm") goruldu.Add((string)f.GetType().GetField("msgbox_text", Gizli).GetValue(f));
                        else if (kapat.Contains(f.Name)) goruldu.Add(f.Name);
                        else continue;
                        f.Close();
                    }
                };
                t.Start();
                islem();
                Application.DoEvents();
            }
            return goruldu;
        }

        /// <summary>Closes every window the test left open.</summary>
        public static void HepsiniKapat()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
        }

        public static T Alan<T>(object nesne, string ad) => (T)nesne.GetType().GetField(ad, Gizli).GetValue(nesne);
    }
}
