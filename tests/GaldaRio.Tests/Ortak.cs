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

namespace GaldaRio.Tests
{
    static class Ortak
    {
        /// <summary>SQL Server on this machine at a port where none listens; the connection stays closed.</summary>
        public static SqlCommand Sorgu() => new SqlCommand("", new SqlConnection("Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1"));

        public static SirketBilgileri Sirket(string lisans = "TAM") => new SirketBilgileri { KullaniciAdi = "test", KullaniciID = 1, SubeID = 1, SirketKodu = "01", LisansKodu = lisans };

        public static Yetki Yetki() => new Yetki { Lisans = new LisansYetki(), BankaHareketiGor = true, BankaHareketiKaydet = true, BankaHareketiSil = true, BankaTanimlamaKaydet = true, BankaTanimlamaSil = true, CekSenet = true };

        /// <summary>The main window as 007 sets it up: an MDI parent handed to WindowManager.init.</summary>
        public static Form AnaSayfa()
        {
            var ana = new Form { IsMdiContainer = true, Name = "AnaSayfa" };
            var manager = new XtraTabbedMdiManager { MdiParent = ana };
            ana.Show();
            WindowManager.init(ana, manager);
            return ana;
        }

        /// <summary>
        /// Runs the action while a timer closes every error window (MineTra.Hata.Hata) and message
        /// box it opens; returns what each said, in order ("modul: hata" or the message text).
        /// </summary>
        public static List<string> Pencereler(Action islem) => Pencereler(islem, DialogResult.None);

        /// <summary>The same, answering each message box with cevap.</summary>
        public static List<string> Pencereler(Action islem, DialogResult cevap)
        {
            var goruldu = new List<string>();
            using (Timer t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    {
                        if (f is MineTra.Hata.Hata h)
                            goruldu.Add(h.txtModul.Text + ": " + h.txtHata.Text);
                        else if (f.GetType().Name == "MessageBoxForm")
                            goruldu.Add(Convert.ToString(f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)));
                        else continue;
                        if (cevap != DialogResult.None && !(f is MineTra.Hata.Hata)) f.DialogResult = cevap;
                        else f.Close();
                    }
                };
                t.Start();
                islem();
                Application.DoEvents();
            }
            return goruldu;
        }

        public static T Alan<T>(object nesne, string ad) => (T)nesne.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(nesne);

        /// <summary>Runs an event handler of the form as its control would.</summary>
        public static void Tikla(object nesne, string ad) => nesne.GetType().GetMethod(ad, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(nesne, new object[] { null, null });
    }
}
