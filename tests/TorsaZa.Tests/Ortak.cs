using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The tests open Windows Forms windows, which must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TorsaZa.Tests
{
    static class Ortak
    {
        /// <summary>A fresh Trendyol stand-in (stubs/TrendyolApi) with its records, at TrendyolApiUrl.</summary>
        public static TrendyolApi.TrendyolSunucu Trendyol()
        {
            var trendyol = new TrendyolApi.TrendyolSunucu(System.Configuration.ConfigurationManager.AppSettings["TrendyolApiUrl"], System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TrendyolApi.json"));
            trendyol.Baslat();
            return trendyol;
        }

        /// <summary>SQL Server on this machine at a port where none listens; the connection stays closed.</summary>
        public static SqlCommand Sorgu() => new SqlCommand("", new SqlConnection("Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1"));

        /// <summary>
        /// Runs the action while a timer closes every error window (MineTra.Hata.Hata) and message
        /// box it opens; returns what each said, in order ("modul: hata" or the message text).
        /// </summary>
        public static List<string> Pencereler(Action islem)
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
                        f.Close();
                    }
                };
                t.Start();
                islem();
                // A last tick for a window that opened as the action ended.
                Application.DoEvents();
            }
            return goruldu;
        }

        public static T Alan<T>(object nesne, string ad) => (T)nesne.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(nesne);

        /// <summary>Runs an event handler of the form as its control would.</summary>
        public static void Tikla(object nesne, string ad) => nesne.GetType().GetMethod(ad, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(nesne, new object[] { null, null });
    }
}
