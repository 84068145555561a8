/*
 * Exercises the small definition windows of NorreMex against a command from Ortak.Sorgu that never
 * reaches a server. Ortak.Pencereler runs an action and returns a text for each window that
 * appeared, so a test can see the single error window that a failed load or save leaves.
 * Ortak.Alan and Ortak.Tikla reach private controls by name. Each test then reads the shared
 * SqlCommand's text and parameters, which keep the last statement the form prepared.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MineTra;
using MineTra.Genel;
using Xunit;

namespace NorreMex.Tests
{
    public class TanimFormlariTests
    {
        const string GrupKodlari = "Select GrupKodID, GrupKod, GrupIsim From GrupKodlari Where Tur = @Tur";

        public static IEnumerable<object[]> Formlar()
        {
            yield return new object[] { (Func<SqlCommand, Form>)(s => new FrmGrupKoduEkle(s, "ali") { tur = GrupKoduTur.Cari1 }), GrupKodlari, "Cari1" };
            // FrmStokOzellik's t becomes the @Tur value, so a stock attribute is listed as a group
            // code of that kind.
            yield return new object[] { (Func<SqlCommand, Form>)(s => new FrmStokOzellik(s, "ali") { Baslik = "Marka", t = "UrununMarkasi" }), GrupKodlari, "UrununMarkasi" };
            yield return new object[] { (Func<SqlCommand, Form>)(s => new FrmOlcuBirimi(s, "ali")), "Select BirimID, BirimKodu, BirimAdi From Birimler", null };
            yield return new object[] { (Func<SqlCommand, Form>)(s => new FrmBolgeEkle(s)), "Select ID, Bolge From Bolgeler", null };
            yield return new object[] { (Func<SqlCommand, Form>)(s => new FrmUlkeEkle(s)), "Select UlkelerID, UlkeKod, UlkeIsim From Ulkeler", null };
            yield return new object[] { (Func<SqlCommand, Form>)(s => new FrmSehirEkle(s, "ali")), "Select SehirlerID, SehirKod, SehirIsim, UlkeKodu From Sehirler", null };
            yield return new object[] { (Func<SqlCommand, Form>)(s => new FrmIlceEkle(s, "ali")), "Select I.IlceID, S.SehirIsim, I.IlceIsim From Ilceler I Left Join Sehirler S On S.SehirlerID = I.SehirID", null };
            yield return new object[] { (Func<SqlCommand, Form>)(s => new FrmPlasiyerKayit(s, "ali", new Yetki())), "Select PlasiyerID, PlasiyerKod, PlasiyerIsim From Plasiyerler", null };
            yield return new object[] { (Func<SqlCommand, Form>)(s => new FrmFisDurumTanimlamaRandevu(s, s.Connection)), "p_RandevuFisDurumulariGetir", null };
        }

        // Job: each window opens from its callers' constructor and lists its rows up to SQL Server,
        // where the load shows the error.
        [Theory]
        [MemberData(nameof(Formlar))]
        public void Acilis_KayitlariniSunucuyaKadarListeler(Func<SqlCommand, Form> ac, string komut, string tur)
        {
            var sorgu = Ortak.Sorgu();
            using (Form frm = ac(sorgu))
            {
                // A single Hata window shows that the load got as far as the server and reported
                // the failure.
                Assert.Equal(new[] { "Hata" }, Ortak.Pencereler(() => frm.Show()));
                Assert.Equal(komut, sorgu.CommandText);
                if (tur != null)
                    Assert.Equal(tur, sorgu.Parameters["@Tur"].Value);
            }
        }

        // Job: a new code is saved with its kind and the user (group code, from 026/027/029/038/051),
        // or with the unit code 002 FrmCariStokBirimYok filled in before opening; the insert goes up
        // to SQL Server.
        [Theory]
        [InlineData(false, "Insert Into GrupKodlari (GrupKod, GrupIsim, Tur, KayitTarihi, KayitYapanKullanici) Values (@GrupKod, @GrupIsim, @Tur, GETDATE(), @Kullanici)", "@GrupKod")]
        [InlineData(true, "Insert Into Birimler (BirimKodu, BirimAdi) Values (@BirimKodu, @BirimAdi)", "@BirimKodu")]
        public void Kaydet_YeniKaydiSunucuyaGonderir(bool birim, string komut, string kodParametresi)
        {
            var sorgu = Ortak.Sorgu();
            Form frm;
            // The unit code is set before Show, while the group code is typed after the form is
            // shown.
            if (birim)
            {
                var b = new FrmOlcuBirimi(sorgu, "ali");
                b.txtKod.Text = "KG";
                frm = b;
            }
            else
                frm = new FrmGrupKoduEkle(sorgu, "ali") { tur = GrupKoduTur.Cari2 };
            using (frm)
            {
                Ortak.Pencereler(() => frm.Show());
                // The padded ' KG ' shows that the save trims the code before it becomes the
                // parameter.
                if (!birim) Ortak.Alan<TextEdit>(frm, "txtKod").Text = " KG ";
                Ortak.Alan<TextEdit>(frm, "txtIsim").Text = "Kilogram";

                // The save passes its own checks and fails only at the insert, which leaves the
                // statement and its parameters on the command.
                Assert.Equal(new[] { "Hata" }, Ortak.Pencereler(() => Ortak.Tikla(frm, "btnKaydet")));
                Assert.Equal(komut, sorgu.CommandText);
                Assert.Equal("KG", sorgu.Parameters[kodParametresi].Value);
                if (!birim)
                {
                    Assert.Equal("Cari2", sorgu.Parameters["@Tur"].Value);
                    Assert.Equal("ali", sorgu.Parameters["@Kullanici"].Value);
                }
            }
        }

        // An empty code is refused with a warning before any SQL is sent.
        [Fact]
        public void Kaydet_BosKoduReddeder()
        {
            var sorgu = Ortak.Sorgu();
            using (var frm = new FrmStokOzellik(sorgu, "ali") { Baslik = "Model", t = "UrununModeli" })
            {
                Ortak.Pencereler(() => frm.Show());
                Assert.Equal("Model", frm.Text);
                Ortak.Alan<TextEdit>(frm, "txtKod").Text = "  ";

                // The only window is the warning, and the command still holds the listing from the
                // load, so no insert was prepared.
                Assert.Single(Ortak.Pencereler(() => Ortak.Tikla(frm, "btnKaydet")));
                Assert.Equal(GrupKodlari, sorgu.CommandText);
            }
        }

        // Job: 038 FrmStok reads the code when the lookup closes; closed without a choice it hands
        // back an empty code, so the stock card keeps its fields.
        [Fact]
        public void IstisnaKodu_SecimsizKapanincaBosKodVerir()
        {
            using (var frm = new FrmFaturaIstisnaKodu(Ortak.Sorgu()) { Grubu = "Tevkifat Kodu" })
            {
                string baslik = null;
                // The second callback runs when the dialog appears: it records the title and
                // presses Kapat, so ShowDialog returns without a choice.
                Ortak.Pencereler(() => frm.ShowDialog(), f => { baslik = f.Text; Ortak.Tikla(f, "btnKapat"); });

                Assert.Equal("Tevkifat Kodu", baslik);
                // Trim allows for padding in the field; with nothing chosen the code is empty.
                Assert.Equal("", frm.IstisnaKodu.Trim());
            }
        }
    }
}
