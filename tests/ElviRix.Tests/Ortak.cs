using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Form1 reads its settings from the working folder and shows modal message boxes: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElviRix.Tests
{
    static class Ortak
    {
        /// <summary>Nothing listens on port 1 here: every database call fails fast at SQL Server's door.</summary>
        public const string SunucuYok = "Data Source=127.0.0.1,1;Initial Catalog=Restoran;User ID=sa;Password=x;Connect Timeout=2";

        /// <summary>Runs action on this thread, closing each message box it shows; returns their texts.</summary>
        public static List<string> Mesajlar(Action action)
        {
            var shown = new List<string>();
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        // Mono's message box keeps its text in this field.
                        shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        public static T Bul<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        public static object Alan(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>Gives Form1 the four commands its start-up would have opened, on a server that isn't there.</summary>
        public static void SunucusuYokKomutlar(Form1 form)
        {
            foreach (var name in new[] { "Sorgu", "Sorgu1", "Sorgu2", "Sorgu3" })
                form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new SqlCommand { Connection = new SqlConnection(SunucuYok) });
        }

        public static string LogDosyasi => Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "ElviRix.log");
    }
}
