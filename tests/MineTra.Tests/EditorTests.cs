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
