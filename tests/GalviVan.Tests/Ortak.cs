using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalviVan.Entities;
using Xunit;

// The tests open Windows Forms windows and share the static platform settings: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalviVan.Tests
{
    static class Ortak
    {
        /// <summary>SQL Server on this machine at a port where none listens; the connection stays closed.</summary>
        public static SqlCommand Sorgu() => new SqlCommand("", new SqlConnection("Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1"));

        /// <summary>The keys the stand-in accepts for both platforms; logging off.</summary>
        public static void Anahtarlar()
        {
            GParametreler.ApiSecretKey = "app-key";
            GParametreler.RestaurantSecretKey = "rest-key";
            GParametreler.LogAktifEdilsin = false;
            TParametreler.SaticiID = "S1";
            TParametreler.ApiKey = "tk";
            TParametreler.ApiSecret = "ts";
            TParametreler.Mail = "kasa@ornek.com";
            TParametreler.LogAktifEdilsin = false;
        }

        public static MineTra.Yetki Yetki(bool lisans) => new MineTra.Yetki { Lisans = new MineTra.LisansYetki { GetirYemek = lisans, TrendyolYemek = lisans } };

        /// <summary>
        /// Runs the action while a timer closes every error window (MineTra.Hata.Hata), FrmTamam,
        /// FrmAlert and settings window it opens; returns what each said, in order ("modul: hata",
        /// the message, "platform: message" for an alert, or "FrmAyarlar").
        /// </summary>
        public static List<string> Pencereler(Action islem)
        {
            var goruldu = new List<string>();
            using (Timer t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) => Kapat(goruldu);
                t.Start();
                islem();
                Kapat(goruldu);
            }
            return goruldu;
        }

        static void Kapat(List<string> goruldu)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
            {
                if (f is MineTra.Hata.Hata h)
                    goruldu.Add(h.txtModul.Text + ": " + h.txtHata.Text);
                else if (f is MineTra.FrmTamam)
                    goruldu.Add(Alan<Label>(f, "lbMesaj").Text);
                else if (f is FrmAlert)
                    goruldu.Add(f.Text + ": " + Alan<Label>(f, "lblMesaj").Text);
                else if (f is FrmAyarlar)
                    goruldu.Add("FrmAyarlar");
                else continue;
                f.Close();
            }
        }

        public static T Alan<T>(object nesne, string ad) => (T)nesne.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(nesne);

        /// <summary>Runs an event handler of the form as its control would.</summary>
        public static void Tikla(object nesne, string ad) => nesne.GetType().GetMethod(ad, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(nesne, new object[] { null, null });
    }
}
