using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace NordaZo.Tests
{
    public class SubeFaturaCekmeAyarlariTests
    {
        // Job: 007 opens the branch settings as a tab; Load masks the password column and fills
        // the grid from SubeAktarimAyarlar through the company connection. The own-server panel's
        // button opens FrmAktarimInitialize.
        [Fact]
        public void Acilis_SubeListesiniVeritabanindanIster()
        {
            using (var anaSayfa = new Form { IsMdiContainer = true })
            {
                var ekran = new SubeFaturaCekmeAyarlari(Ortak.Sirket(), Ortak.Baglanti());
                Exception hata = Ortak.Ac(anaSayfa, ekran);

                Assert.Same(anaSayfa, ekran.MdiParent);
                var view = Ortak.Alan<GridView>(ekran, "gridView1");
                Assert.False(view.Columns["AyarID"].Visible);
                Assert.Equal('*', ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)view.Columns["ServerSifre"].ColumnEdit).PasswordChar);
                Assert.IsType<SqlException>(hata);

                Ortak.Alan<Button>(ekran, "btnInitShw").PerformClick();
                var acilan = Application.OpenForms.OfType<FrmAktarimInitialize>().Single();
                acilan.Close();
            }
        }

        // Rules of "Ayarları Kaydet": the matched company must not be the own company (spaces
        // ignored), every field but instance and port must be filled, and a failed insert is
        // reported with the form left as typed.
        [Theory]
        [InlineData("MER KEZ", "sifre", "Eşleme Yapacağınız Şirket Kendi Şirketiniz İle Aynı Olmamalıdır.")]
        [InlineData("SUBE1", "", "Lütfen Tüm Alanları Doldurunuz")]
        [InlineData("SUBE1", "sifre", "Hata Kayıt İşlemi Gerçekleştirilemedi")]
        public void Kaydet_KurallaraUymayaniVeritabaniHatasiniBildirir(string eslemeSirket, string sifre, string mesaj)
        {
            using (var anaSayfa = new Form { IsMdiContainer = true })
            {
                var ekran = new SubeFaturaCekmeAyarlari(Ortak.Sirket(), Ortak.Baglanti());
                Ortak.Ac(anaSayfa, ekran);
                Ortak.Alan<TextBox>(ekran, "srvIP").Text = "127.0.0.1";
                Ortak.Alan<TextBox>(ekran, "srvSifre").Text = sifre;
                Ortak.Alan<TextBox>(ekran, "SubeEki").Text = "S1";
                Ortak.Alan<TextBox>(ekran, "SubeAdi").Text = "SUBE1";
                Ortak.Alan<TextBox>(ekran, "srvKulAdi").Text = "sa";
                Ortak.Alan<TextBox>(ekran, "txtEslemeSirket").Text = eslemeSirket;

                var mesajlar = Ortak.Pencereler(() => Ortak.Alan<SimpleButton>(ekran, "simpleButton1").PerformClick());

                Assert.StartsWith(mesaj, Assert.Single(mesajlar));
                Assert.Equal("SUBE1", Ortak.Alan<TextBox>(ekran, "SubeAdi").Text);
            }
        }

        // F2 with no own-server row (Load read an empty KendiServerim table) asks the admin password
        // and reports the failed check instead of crashing on the missing server fields.
        [Fact]
        public void F2_KendiServerKaydiYokkenYetkiyiReddeder()
        {
            using (var anaSayfa = new Form { IsMdiContainer = true })
            {
                var ekran = new SubeFaturaCekmeAyarlari(Ortak.Sirket(), Ortak.Baglanti());
                Ortak.Ac(anaSayfa, ekran);
                ekran.GetType().GetField("srv_bilgileri", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ekran, new ServerBilgilerics());
                var f2 = ekran.GetType().GetMethod("gridControl1_ProcessGridKey", BindingFlags.NonPublic | BindingFlags.Instance);

                var mesajlar = Ortak.Pencereler(() => f2.Invoke(ekran, new object[] { Ortak.Alan<object>(ekran, "gridControl1"), new KeyEventArgs(Keys.F2) }), f =>
                {
                    var sor = (frmSifreGoster)f;
                    sor.txtKulSifre.Text = "1234";
                    sor.sifreGoster.PerformClick();
                });

                Assert.Equal(new[] { "Server Bağlantı Bilgileriniz Düzenleyiniz", "Bu İşlem İçin Yetkiniz Yok" }, mesajlar);
            }
        }
    }
}
