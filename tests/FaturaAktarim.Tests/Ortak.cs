using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The tests open Windows Forms windows, which must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FaturaAktarim.Tests
{
    static class Ortak
    {
        /// <summary>SQL Server on this machine at a port where none listens.</summary>
        public const string Baglanti = "Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1";

        public static SqlCommand Sorgu() { return new SqlCommand("", new SqlConnection(Baglanti)); }

        public static MineTra.Genel.SirketBilgileri Sirket() { return new MineTra.Genel.SirketBilgileri { KullaniciAdi = "ali", KullaniciID = 1, SubeID = 1 }; }

        /// <summary>
        /// Runs the action while a timer takes each modal window that shows: hands it to isle when
        /// given, then closes it. Returns the type names seen, in order.
        /// </summary>
        public static List<string> Pencereler(Action islem, Action<Form> isle = null)
        {
            var goruldu = new List<string>();
            var ele = new HashSet<Form>();
            using (Timer t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal);
                    if (f == null || !ele.Add(f)) return;
                    goruldu.Add(f.GetType().Name);
                    isle?.Invoke(f);
                    f.Close();
                };
                t.Start();
                islem();
            }
            return goruldu;
        }

        /// <summary>Runs a handler of the form as its control would.</summary>
        public static void Isle(object form, string isleyici)
        {
            form.GetType().GetMethod(isleyici, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        public static T Alan<T>(object nesne, string ad)
        {
            return (T)nesne.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(nesne);
        }
    }
}
