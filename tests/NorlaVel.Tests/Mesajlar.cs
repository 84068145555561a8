using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The screens share AnaSayfa.Sorgu and show modal message boxes: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorlaVel.Tests
{
    static class Mesajlar
    {
        /// <summary>Nothing listens on port 1 here: every database call fails fast at SQL Server's door.</summary>
        public const string SunucuYok = "Data Source=127.0.0.1,1;Initial Catalog=master;User ID=sa;Password=x;Connect Timeout=2";

        /// <summary>Runs action on this thread, closing each message box it shows; returns their texts.</summary>
        public static List<string> Yakala(Action action)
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
    }
}
