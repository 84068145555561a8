using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The tests open Windows Forms windows, which must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalleDor.Tests
{
    static class Ekran
    {
        /// <summary>SQL Server on this machine at a port where none listens.</summary>
        public const string SunucuYok = "Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1";

        const BindingFlags Gizli = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// Shows the form modally as its caller does. A timer closes every other window that comes
        /// up (error window: "module: message", FrmTamam: its message, message box: "caption|text")
        /// and records it; while none is open it runs the steps one by one from the form's message
        /// loop, then closes the form.
        /// </summary>
        public static List<string> Goster(Form frm, params Action<Form>[] adimlar)
        {
            var acilanlar = new List<string>();
            int sira = 0, tik = 0;
            bool mesgul = false;
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    var diger = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != frm && f.Visible && !f.GetType().Namespace.StartsWith("DevExpress"));
                    if (diger != null) { acilanlar.Add(Tanim(diger)); diger.Close(); return; }
                    if (++tik > 300) { t.Stop(); frm.Close(); return; }
                    if (mesgul || !frm.Visible) return;
                    if (sira == adimlar.Length) { frm.Close(); return; }
                    mesgul = true;
                    var adim = adimlar[sira++];
                    frm.BeginInvoke((Action)(() => { try { adim(frm); } finally { mesgul = false; } }));
                };
                t.Start();
                frm.ShowDialog();
            }
            Assert.True(tik <= 300, "the form did not close");
            return acilanlar;
        }

        static string Tanim(Form f)
        {
            if (f is MineTra.Hata.Hata h) return h.txtModul.Text + ": " + h.txtHata.Text;
            if (f is MineTra.FrmTamam) return Alan<Label>(f, "lbMesaj").Text;
            var metin = f.GetType().GetField("msgbox_text", Gizli);
            return f.Text + "|" + (metin == null ? "" : metin.GetValue(f));
        }

        public static T Alan<T>(object nesne, string ad)
        {
            return (T)nesne.GetType().GetField(ad, Gizli).GetValue(nesne);
        }

        /// <summary>Runs the form's handler as its control does; an exception it lets out comes back.</summary>
        public static Exception Calistir(Form frm, string isleyici, params object[] argumanlar)
        {
            try { frm.GetType().GetMethod(isleyici, Gizli).Invoke(frm, argumanlar); return null; }
            catch (TargetInvocationException ex) { return ex.InnerException; }
        }
    }
}
