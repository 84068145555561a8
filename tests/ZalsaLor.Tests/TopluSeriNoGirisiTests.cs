using System.Linq;
using DevExpress.XtraEditors;
using Xunit;

namespace ZalsaLor.Tests
{
    public class TopluSeriNoGirisiTests
    {
        // The range counts up the trailing number of the first serial and keeps its width; a
        // first serial without a number or a count that is not positive makes nothing.
        [Theory]
        [InlineData("AB0098", "3", "AB0098,AB0099,AB0100")]
        [InlineData("X9", "2", "X9,X10")]
        [InlineData("ABC", "2", "")]
        [InlineData("A1", "0", "")]
        public void Tamam_AraliktanSeriUretir(string ilk, string adet, string beklenen)
        {
            using (var frm = new FrmTopluSeriNoGirisi(Ortak.Sorgu(), 3))
            {
                var goruldu = Ortak.Pencereler(() => frm.ShowDialog(), f =>
                {
                    Ortak.Alan<TextEdit>(f, "txtIlkSeri").Text = ilk;
                    Ortak.Alan<TextEdit>(f, "txtAdet").Text = adet;
                    Ortak.Tikla(f, "btnTamam");
                    if (f.Visible) f.Close();
                });

                Assert.Equal(beklenen, string.Join(",", frm.uretim));
                Assert.Equal(beklenen.Length == 0 ? 2 : 1, goruldu.Count);
            }
        }
    }
}
