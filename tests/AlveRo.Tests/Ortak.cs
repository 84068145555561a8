using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The tests open Windows Forms windows, which must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlveRo.Tests
{
    static class Ortak
    {
        /// <summary>SQL Server on this machine at a port where none listens; the connection stays closed.</summary>
        public static SqlCommand Sorgu() => new SqlCommand("", new SqlConnection("Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1"));

        const BindingFlags Gizli = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// Runs the action while a timer closes every error window of YKHata.Kaydet ("modul: hata"),
        /// message box (its text) and other dialog named in kapat (its title) it opens; returns them in order.
        /// </summary>
        public static List<string> Pencereler(Action islem, params string[] kapat) => Pencereler(islem, DialogResult.None, kapat);

        /// <summary>The same, answering each message box with cevap.</summary>
        public static List<string> Pencereler(Action islem, DialogResult cevap, params string[] kapat)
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
                        else if (kapat.Contains(f.Name)) goruldu.Add(f.Text);
                        else continue;
                        if (cevap != DialogResult.None && f.GetType().Name == "MessageBoxForm") f.DialogResult = cevap;
                        else f.Close();
                    }
                };
                t.Start();
                islem();
                Application.DoEvents();
            }
            return goruldu;
        }

        public static T Alan<T>(object nesne, string ad) => (T)nesne.GetType().GetField(ad, Gizli).GetValue(nesne);

        public static object Cagir(object nesne, string ad, params object[] arg) => nesne.GetType().GetMethod(ad, Gizli).Invoke(nesne, arg);
    }
}
