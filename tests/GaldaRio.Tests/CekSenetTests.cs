using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRIRODOR;
using DevExpress.XtraEditors;
using MineTra.MyControls;
using Xunit;

namespace GaldaRio.Tests
{
    public class CekSenetTests
    {
        static FrmCekSenet Ac(out Exception gosterim)
        {
            var s = Ortak.Sorgu();
            var frm = new FrmCekSenet(s, s.Connection, Ortak.Sirket(), Ortak.Yetki());
            Exception ex = null;
            Ortak.Pencereler(() => ex = Record.Exception(() => WindowManager.Context.Show(frm)));
            gosterim = ex;
            // WindowManager hides its wait window only after Show returns; Show threw, so it is
            // still up.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            return frm;
        }

        // Job: the cheque/note screen opens as 007 and 032 open it. Its Shown handler keeps the
        // slip date the load read from the database; with no server there is none, so Show ends
        // in that handler's NullReferenceException after the window is up.
        [Fact]
        public void Ekran_CagirandanAcilir()
        {
            using (var ana = Ortak.AnaSayfa())
            {
                var frm = Ac(out Exception gosterim);
                Assert.Same(ana, frm.MdiParent);
                Assert.True(frm.Visible);
                Assert.IsType<NullReferenceException>(gosterim);
                Assert.Contains("FrmCekSenet_Shown", gosterim.StackTrace);
                frm.Dispose();
            }
        }

        // Job: a cheque is saved in one transaction on the caller's connection; the save begins
        // that transaction before any command, so with the connection not open it stops there.
        [Fact]
        public void Kaydet_IslemiBaglantidaBaslatir()
        {
            using (Ortak.AnaSayfa())
            {
                var frm = Ac(out _);
                Ortak.Alan<ButtonEdit>(frm, "txtCariUnvani").Tag = 7;
                Ortak.Alan<MyAmountEdit>(frm, "txtTutar").Text = "100";

                var ex = Assert.Throws<TargetInvocationException>(() => Ortak.Tikla(frm, "btnKaydet_Click"));

                Assert.IsType<InvalidOperationException>(ex.InnerException);
                Assert.Contains("BeginTransaction", ex.InnerException.StackTrace);
                frm.Dispose();
            }
        }

        // The operations of a cheque need a saved record: with none loaded the user is warned and
        // the operations window does not open.
        [Fact]
        public void Islemler_KayitSecilmedenAcilmaz()
        {
            using (Ortak.AnaSayfa())
            {
                var frm = Ac(out _);
                frm.Temizle();

                var pencereler = Ortak.Pencereler(() => Ortak.Tikla(frm, "btnCekSenetIslemleri_ItemClick"));

                Assert.Equal("Lütfen bir kayıt seçiniz.", Assert.Single(pencereler));
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is CekSenet.FrmCekSenetIslemler);
                frm.Dispose();
            }
        }
    }
}
