using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The tests open Windows Forms windows, which must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalsaLor.Tests
{
    static class Ortak
    {
        /// <summary>SQL Server on this machine at a port where none listens.</summary>
        public const string Baglanti = "Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1";

        public static SqlCommand Sorgu() { return new SqlCommand("", new SqlConnection(Baglanti)); }

        /// <summary>
        /// Runs the action while a timer takes the innermost modal window each time one shows:
        /// hands it to isle when given (after the tick, as the user would), else closes it. Returns
        /// the type names seen, in order.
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
                    if (f == null) return;
                    bool yeni = ele.Add(f);
                    if (yeni) goruldu.Add(f.GetType().Name);
                    bool kendi = !(f is MineTra.Hata.Hata) && f.GetType().Assembly != typeof(Form).Assembly;
                    if (yeni && isle != null && kendi) f.BeginInvoke(new Action(() => isle(f)));
                    else f.Close();
                };
                t.Start();
                islem();
            }
            return goruldu;
        }

        public static T Alan<T>(object nesne, string ad)
        {
            return (T)nesne.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(nesne);
        }

        public static void Tikla(object form, string dugme)
        {
            Alan<DevExpress.XtraBars.BarItem>(form, dugme).PerformClick();
        }
    }
}
