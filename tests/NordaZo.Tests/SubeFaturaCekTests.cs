using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace NordaZo.Tests
{
    public class SubeFaturaCekTests
    {
        // Job: 007 opens the branch pull as a tab with its company and connection; Load asks that
        // connection for the own server (KendiServerim) before listing any branch.
        [Fact]
        public void Acilis_KendiServeriniSirketBaglantisindanOkur()
        {
            using (var anaSayfa = new Form { IsMdiContainer = true })
            {
                var ekran = new SubeFaturaCek(Ortak.Sirket(), Ortak.Baglanti());
                Exception hata = Ortak.Ac(anaSayfa, ekran);

                Assert.Same(anaSayfa, ekran.MdiParent);
                Assert.True(ekran.Visible);
                // The caller's connection is used as it is handed over: closed here, so the first
                // query stops at the database boundary and no branch is listed.
                Assert.IsType<InvalidOperationException>(hata);
                Assert.Contains("ExecuteReader", hata.Message);
                Assert.Single(Ortak.Alan<Panel>(ekran, "panel1").Controls.OfType<Label>());
                Assert.Empty(Ortak.Alan<Panel>(ekran, "panel1").Controls.OfType<CheckBox>());
            }
        }

        // Job: "Faturaları Getirmeye Başla" first asks for a backup folder; without a backup no
        // branch is touched (each branch copy truncates local tables).
        [Theory]
        [InlineData(false, "Veri Tabanı Yedekleme İşlemi Yapmadan Aktarıma Devam Edemezsiniz")]
        [InlineData(true, "Dosya Adı Boş Yazılamaz")]
        public void Baslat_YedekKlasoruYoksaAktarimIptal(bool tamam, string mesaj)
        {
            using (var anaSayfa = new Form { IsMdiContainer = true })
            {
                var ekran = new SubeFaturaCek(Ortak.Sirket(), Ortak.Baglanti());
                Ortak.Ac(anaSayfa, ekran);
                var sorulan = new System.Collections.Generic.List<string>();

                var mesajlar = Ortak.Pencereler(() => Ortak.Alan<SimpleButton>(ekran, "simpleButton1").PerformClick(), f =>
                {
                    sorulan.Add(f.GetType().Name);
                    var klasorSec = (FrmYedeklemeKlasorSec)f;
                    klasorSec.txtYedeklemeFilePath.Text = "";
                    if (tamam) klasorSec.btnOk.PerformClick(); else klasorSec.Close();
                });

                Assert.Equal(new[] { "FrmYedeklemeKlasorSec" }, sorulan);
                Assert.Equal(new[] { mesaj }, mesajlar);
                Assert.Equal("Sistem Yedeklenemediği için İşlem İptal Edilmiştir.", Ortak.Alan<TextBox>(ekran, "textBox1").Text);
                Assert.Null(ekran.YedeklemeDosyaYaolu);
            }
        }
    }
}
