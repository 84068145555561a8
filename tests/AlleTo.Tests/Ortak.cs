using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;
using Xunit;

// The tests open Windows Forms windows, which must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlleTo.Tests
{
    static class Ortak
    {
        /// <summary>SQL Server on this machine at a port where none listens.</summary>
        public const string SunucuYok = "Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1";

        const BindingFlags Gizli = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>The shared command 007 hands to the reports, on a closed connection.</summary>
        public static SqlCommand Sorgu()
        {
            return new SqlCommand { Connection = new SqlConnection(SunucuYok) };
        }

        public static SirketBilgileri Sirket()
        {
            return new SirketBilgileri { KullaniciID = 1, KullaniciAdi = "admin", SirketKodu = "01", SubeID = 1 };
        }

        public static Yetki Yetki(bool depo = false)
        {
            return new Yetki { Lisans = new LisansYetki { Depo = depo } };
        }

        /// <summary>
        /// Creates the form as its caller does and shows it modally. A timer closes every error
        /// window of YKHata.Kaydet (returning "module: message" of each), also those the
        /// constructor opens, and runs the steps one by one from the form's message loop; the
        /// last step leaves the form closed.
        /// </summary>
        public static List<string> Ac(Func<Form> olustur, params Action<Form>[] adimlar)
        {
            var hatalar = new List<string>();
            Form frm = null;
            int sira = 0, tik = 0;
            bool mesgul = false;
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    var h = Application.OpenForms.OfType<MineTra.Hata.Hata>().FirstOrDefault(f => f.Visible);
                    if (h != null) { hatalar.Add(h.txtModul.Text + ": " + h.txtHata.Text); h.Close(); return; }
                    if (++tik > 300) { t.Stop(); if (frm != null) frm.Close(); return; }
                    if (frm == null || mesgul || !frm.Visible) return;
                    if (sira == adimlar.Length) { frm.Close(); return; }
                    mesgul = true;
                    var adim = adimlar[sira++];
                    frm.BeginInvoke((Action)(() => { adim(frm); mesgul = false; }));
                };
                t.Start();
                frm = olustur();
                frm.ShowDialog();
            }
            Assert.True(tik <= 300, "the form did not close");
            return hatalar;
        }

        public static T Alan<T>(object nesne, string ad)
        {
            return (T)nesne.GetType().GetField(ad, Gizli).GetValue(nesne);
        }

        /// <summary>
        /// Runs the action while a timer answers the first modal window of type T other than
        /// sahip with cevap and then closes it if still open; returns whether one appeared.
        /// </summary>
        public static bool PencereyiKapat<T>(Form sahip, Action islem, Action<T> cevap) where T : Form
        {
            bool goruldu = false;
            using (Timer t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    T frm = Application.OpenForms.OfType<T>().FirstOrDefault(f => f != sahip && f.Visible && f.Modal);
                    if (frm == null) return;
                    t.Stop();
                    goruldu = true;
                    cevap(frm);
                    if (frm.Visible) frm.Close();
                };
                t.Start();
                islem();
            }
            return goruldu;
        }
    }
}
