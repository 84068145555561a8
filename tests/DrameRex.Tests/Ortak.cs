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

namespace DrameRex.Tests
{
    static class Ortak
    {
        public static MineTra.Genel.SirketBilgileri Sirket(string lisans = "FULL") => new MineTra.Genel.SirketBilgileri
        {
            SirketKodu = "MERKEZ", KullaniciAdi = "admin", KullaniciID = 1, SubeID = 1, LisansKodu = lisans,
            Parametreler = new MineTra.IDGenelParametreler()
        };

        public static MineTra.Yetki Yetki() => new MineTra.Yetki { Lisans = new MineTra.LisansYetki() };

        /// <summary>SQL Server on this machine at a port where none listens; the connection stays closed.</summary>
        public static SqlConnection Baglanti() => new SqlConnection("Data Source=127.0.0.1,1;Initial Catalog=MERKEZ;User ID=sa;Password=x;Connect Timeout=1");

        public static SqlCommand Sorgu(SqlConnection baglanti) => new SqlCommand { Connection = baglanti };

        static Form anaSayfa;

        /// <summary>Opens the screen as 007's AnaSayfa does: a tab through WindowManager.Context.</summary>
        public static void Ac(Form ekran)
        {
            if (anaSayfa == null)
            {
                anaSayfa = new Form { IsMdiContainer = true };
                var manager = new XtraTabbedMdiManager { MdiParent = anaSayfa };
                anaSayfa.Show();
                WindowManager.init(anaSayfa, manager);
            }
            WindowManager.Context.Show(ekran);
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the action while a timer closes each modal window that appears, keeping for each
        /// its type name and its text: a message box's text, the error window's method and
        /// message, or what ozet reads from any other window.
        /// </summary>
        public static List<string> Pencereler(Action islem, Func<Form, string> ozet = null)
        {
            var pencereler = new List<string>();
            var ele = new HashSet<Form>();
            using (Timer t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        // A window is recorded once but closed at every tick until it is gone: under load
                        // a first Close can come before the window is ready and be lost.
                        if (!ele.Add(f)) { f.Close(); continue; }
                        string metin;
                        if (f.GetType().Name == "MessageBoxForm")
                            metin = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        else if (f is MineTra.Hata.Hata h)
                            metin = h.txtModul.Text + ": " + h.txtGercekHata.Text;
                        else
                            metin = ozet?.Invoke(f) ?? f.Text;
                        pencereler.Add(f.GetType().Name + " | " + metin);
                        f.Close();
                    }
                };
                t.Start();
                islem();
                Application.DoEvents();
            }
            return pencereler;
        }

        public static T Alan<T>(object nesne, string ad) => (T)nesne.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(nesne);

        public static void Yaz(object nesne, string ad, object deger) => nesne.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).SetValue(nesne, deger);

        public static void Cagir(object nesne, string ad, params object[] args) => nesne.GetType().GetMethod(ad, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(nesne, args);
    }
}
