using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The tests open Windows Forms windows, which must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalmeDex.Tests
{
    static class Ortak
    {
        /// <summary>SQL Server on this machine at a port where none listens.</summary>
        public const string SunucuYok = "Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1";

        const BindingFlags Gizli = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Shows the form modally as its callers do. A timer closes every error window of
        /// YKHata.Kaydet (returning "module: message" of each) and, while none is open, runs the
        /// steps one by one from the form's message loop; the last step leaves the form closed.
        /// </summary>
        public static List<string> Goster(Form frm, params Action<Form>[] adimlar)
        {
            var hatalar = new List<string>();
            int sira = 0, tik = 0;
            bool mesgul = false;
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    var h = Application.OpenForms.OfType<MineTra.Hata.Hata>().FirstOrDefault(f => f.Visible);
                    if (h != null) { hatalar.Add(h.txtModul.Text + ": " + h.txtHata.Text); h.Close(); return; }
                    if (++tik > 300) { t.Stop(); frm.Close(); return; }
                    if (mesgul || !frm.Visible) return;
                    if (sira == adimlar.Length) { frm.Close(); return; }
                    mesgul = true;
                    var adim = adimlar[sira++];
                    frm.BeginInvoke((Action)(() => { adim(frm); mesgul = false; }));
                };
                t.Start();
                frm.ShowDialog();
            }
            Assert.True(tik <= 300, "the form did not close");
            return hatalar;
        }

        public static T Alan<T>(Form frm, string ad)
        {
            return (T)frm.GetType().GetField(ad, Gizli).GetValue(frm);
        }

        /// <summary>A key typed into the editor's text box.</summary>
        public static void Tus(DevExpress.XtraEditors.TextEdit kutu, char tus)
        {
            typeof(Control).GetMethod("OnKeyPress", Gizli).Invoke(kutu.MaskBox, new object[] { new KeyPressEventArgs(tus) });
        }

        /// <summary>A double click on the grid's rows.</summary>
        public static void CiftTik(DevExpress.XtraGrid.GridControl grid)
        {
            typeof(Control).GetMethod("OnDoubleClick", Gizli).Invoke(grid.Controls.OfType<DataGridView>().First(), new object[] { EventArgs.Empty });
        }
    }
}
