using System;
using System.Reflection;
using System.Windows.Forms;
using MineTra.MyControls;
using Xunit;

namespace MineTra.Tests
{
    public class EditorTests
    {
        private static void Olay(Control c, string metod, EventArgs e)
        {
            typeof(Control).GetMethod(metod, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        /// <summary>
        /// Leaving an empty date box fills in today unless empty is allowed.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void YKTarih_BosBirakilincaBugunuYazar(bool bosGecilebilsin)
        {
            using (Form frm = new Form())
            {
                YKTarih tarih = new YKTarih { BosGecilebilsin = bosGecilebilsin, FarkliYildaUyariVer = false };
                frm.Controls.Add(tarih);
                tarih.EditValue = null;

                Olay(tarih, "OnLeave", EventArgs.Empty);

                if (bosGecilebilsin)
                    Assert.Null(tarih.EditValue);
                else
                    Assert.Equal(DateTime.Now.Date, tarih.DateTime.Date);
            }
        }

        // With blanks allowed and the other-year warning on, leaving the box empty keeps
        // it empty and asks nothing.
        [Fact]
        public void YKTarih_BosIzinliyseBosKalirVeSormaz()
        {
            using (Form frm = new Form())
            using (Timer t = new Timer { Interval = 100 })
            {
                YKTarih tarih = new YKTarih { BosGecilebilsin = true };
                frm.Controls.Add(tarih);
                tarih.EditValue = null;
                bool soruldu = false;
                t.Tick += (s, e) => { for (int i = Application.OpenForms.Count - 1; i >= 0; i--) if (Application.OpenForms[i] != frm && Application.OpenForms[i].Visible) { soruldu = true; Application.OpenForms[i].DialogResult = DialogResult.No; } };
                t.Start();

                Olay(tarih, "OnLeave", EventArgs.Empty);
                Assert.False(soruldu);
                Assert.Null(tarih.EditValue);
            }
        }

        /// <summary>
        /// With the other-year warning off, a date in another year is kept as typed.
        /// </summary>
        [Fact]
        public void YKTarih_UyariKapaliykenBaskaYilKalir()
        {
            using (Form frm = new Form())
            {
                YKTarih tarih = new YKTarih { FarkliYildaUyariVer = false };
                frm.Controls.Add(tarih);
                tarih.DateTime = new DateTime(2001, 2, 3);

                Olay(tarih, "OnLeave", EventArgs.Empty);
                Assert.Equal(new DateTime(2001, 2, 3), tarih.DateTime);
            }
        }

        /// <summary>
        /// The wheel does not change an amount, so scrolling the page cannot alter it.
        /// </summary>
        [Fact]
        public void MyAmountEdit_TekerlekTutariDegistirmez()
        {
            using (Form frm = new Form())
            {
                MyAmountEdit tutar = new MyAmountEdit();
                frm.Controls.Add(tutar);
                tutar.EditValue = 125.5m;

                Olay(tutar, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));

                Assert.Equal(125.5m, Convert.ToDecimal(tutar.EditValue));
            }
        }
    }
}
