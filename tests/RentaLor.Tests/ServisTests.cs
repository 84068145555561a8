/*
 * Drives the RentaLor service screens (appointment entry, ticket list, ticket entry and ticket
 * number change) with a command from Ortak.Sorgu whose server cannot be reached. Ortak.Pencereler
 * runs an action and returns one "module: message" text for each window that appeared, which is
 * how each test sees where a load or save stopped; its optional answer argument replies to a
 * confirmation. After each action the test reads the shared SqlCommand, which keeps the text and
 * parameters of the last statement prepared. It also reads the form's Tag, the ticket ID, which
 * stays -1 while nothing is saved. Private handlers are called through Ortak.Cagir and controls
 * are found by name through Ortak.Alan.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using MineTra;
using MineTra.Genel;
using Xunit;

namespace RentaLor.Tests
{
    public class ServisTests
    {
        /// <summary>
        /// Builds a new company info object for each form, so no two tests share state through it.
        /// </summary>
        static SirketBilgileri Sirket() => new SirketBilgileri { KullaniciAdi = "test", Ad = "Ali", Soyad = "Veli" };

        // Job: each screen opens as 032 DalneDor.Servis opens it and loads through its own first
        // query up to SQL Server; the failure goes to YKHata.Kaydet and the screen stays open.
        [Theory]
        [InlineData("randevu", "Servis Randevu Kaydı", "FrmServisRandevuKaydi_Load", "p_StokParametreleri")]
        [InlineData("liste", "Servis Fişi Listesi", "ServisFisiListesi_Load", "p_ServisFisDurumlariGetir")]
        [InlineData("kayit", "Servis Kaydı", "FrmServisKayit1_Load", "Select * From vw_GrupKodlari Where 1=1 and Tur = @Tur ")]
        public void Ekran_AcilirVeSunucuyaUlasir(string ekran, string baslik, string modul, string sorgu)
        {
            var k = Ortak.Sorgu();
            // The nested conditional picks the screen; all three take the same arguments, with an
            // unopened SqlConnection beside the shared command.
            Form frm = ekran == "randevu" ? new FrmServisRandevuKaydi(k, new SqlConnection(), Sirket(), new Yetki())
                     : ekran == "liste" ? (Form)new ServisFisiListesi(k, new SqlConnection(), Sirket(), new Yetki())
                     : new FrmServisKayit1(k, new SqlConnection(), Sirket(), new Yetki());
            using (frm)
            {
                var pencereler = Ortak.Pencereler(() => frm.Show());
                Assert.Equal(baslik, frm.Text);
                Assert.Single(pencereler);
                // The single window comes from the Load handler named in modul, and the command
                // keeps the first query that handler sent.
                Assert.StartsWith(modul + ": ", pencereler[0]);
                Assert.Equal(sorgu, k.CommandText);
            }
        }

        // Job: the appointment's save checks its fields first (customer, appointment date) and then
        // asks p_RandevuFisNoOlustur for a number, up to SQL Server.
        [Theory]
        [InlineData(-1, false, "btnKaydet_Click: Cari seçmelisiniz. \n Lütfen cari rehberinden bir cari seçiniz.", "")]
        [InlineData(12, false, "btnKaydet_Click: Randevu tarihi yazmalısınız.", "")]
        [InlineData(12, true, "btnKaydet_Click: ", "p_RandevuFisNoOlustur")]
        public void Randevu_KaydetAlanlariDenetler(int cariID, bool tarih, string pencere, string sorgu)
        {
            var k = Ortak.Sorgu();
            using (var frm = new FrmServisRandevuKaydi(k, new SqlConnection(), Sirket(), new Yetki { RandevuKaydet = true }))
            {
                Ortak.Pencereler(() => frm.Show());
                // Clearing the text after Show separates the save's statement from the load's; an
                // empty expected text means the save stopped before any SQL.
                k.CommandText = "";
                // The customer box's Tag carries the CariID; -1 means no customer, which the save
                // refuses before the date.
                Ortak.Alan<ButtonEdit>(frm, "txtCariKodu").Tag = cariID;
                if (tarih) Ortak.Alan<DateEdit>(frm, "txtRandevuTarihi").DateTime = new DateTime(2024, 5, 6);
                // Time and status are filled in every case, so only the customer and the date
                // decide where the save stops.
                Ortak.Alan<TextEdit>(frm, "txtRandevuSaati").Text = "10:30";
                Ortak.Alan<ComboBoxEdit>(frm, "txtDurum").EditValue = "Açık";
                var pencereler = Ortak.Pencereler(() => Ortak.Cagir(frm, "btnKaydet_Click", null, EventArgs.Empty));
                Assert.Single(pencereler);
                Assert.StartsWith(pencere, pencereler[0]);
                Assert.Equal(sorgu, k.CommandText);
                // Tag stays -1 in every case, because no number came back from the server.
                Assert.Equal(-1, Convert.ToInt32(frm.Tag));
            }
        }

        // Job: a ticket typed into the screen is saved with its lines by the toolbar's Kaydet; the
        // customer is checked first, then the ticket goes to ServisKayitlari up to SQL Server.
        [Theory]
        [InlineData(-1, "btnKaydet_Click: Cari seçmelisiniz. \n Lütfen cari rehberinden bir cari seçiniz.", "")]
        [InlineData(12, "btnKaydet_Click: ", "Insert Into ServisKayitlari")]
        public void Kayit_KaydetFisiSunucuyaVerir(int cariID, string pencere, string sorgu)
        {
            var k = Ortak.Sorgu();
            using (var frm = new FrmServisKayit1(k, new SqlConnection(), Sirket(), new Yetki { ServisKaydet = true }))
            {
                Ortak.Pencereler(() => frm.Show());
                k.CommandText = "";
                frm.txtFisNumarasi.Text = "S-2024-7";
                frm.txtCariKodu.Tag = cariID;
                frm.txtCariIsmi.Text = "Ayşe Kaya";
                frm.txtUrunSeriNumarasi.Text = "SN-55";
                frm.txtUrunSatilAlmaTarihi.DateTime = new DateTime(2023, 3, 4);
                // The save runs through the Kaydet button of the ykIslem toolbar, the same path a
                // user takes.
                var pencereler = Ortak.Pencereler(() => Ortak.Alan<YKControlIslem>(frm, "ykIslem").btnKaydet.PerformClick());
                Assert.Single(pencereler);
                Assert.StartsWith(pencere, pencereler[0]);
                Assert.StartsWith(sorgu, k.CommandText);
                if (sorgu.Length > 0)
                {
                    Assert.Equal("S-2024-7", k.Parameters["@FisNumarasi"].Value);
                    // The parameters keep the typed values with their types: the CariID as int,
                    // the purchase date as DateTime, and the unset end date as DBNull.Value.
                    Assert.Equal(12, k.Parameters["@CariID"].Value);
                    Assert.Equal("Ayşe Kaya", k.Parameters["@CariIsim"].Value);
                    Assert.Equal("SN-55", k.Parameters["@UrunSeriNo"].Value);
                    Assert.Equal(new DateTime(2023, 3, 4), k.Parameters["@UrunSatinAlmaTarihi"].Value);
                    Assert.Equal(DBNull.Value, k.Parameters["@UrunBitisTarihi"].Value);
                }
                Assert.Equal(-1, Convert.ToInt32(frm.Tag));
            }
        }

        // Job: the customer box's button opens the customer lookup, which lists vw_CariRehber up to
        // SQL Server; the customer chosen there is loaded by p_CariGenelBilgileriGetir, and a lookup
        // closed without a choice leaves the ticket without one.
        [Theory]
        [InlineData(5, "p_CariGenelBilgileriGetir")]
        [InlineData(-1, "Select CariID, CariKod, CariIsim, Il, Ilce, Telefon1, Durumu From vw_CariRehber Where 1=1 ")]
        public void Kayit_CariRehberdenSecilir(int secilen, string sorgu)
        {
            var k = Ortak.Sorgu();
            using (var frm = new FrmServisKayit1(k, new SqlConnection(), Sirket(), new Yetki { ServisKaydet = true }))
            {
                Ortak.Pencereler(() => frm.Show());
                string rehberSorgusu = null;
                // The lookup opens inside the button click, so this timer handles it while that
                // call is still running and records the lookup's query, sets the chosen ID and
                // closes it.
                using (var t = new Timer { Interval = 150 })
                {
                    t.Tick += (s, e) =>
                    {
                        // The lookup is taken only when no error window is visible, so its own
                        // load error is dismissed first and the recorded text is the lookup's
                        // listing query.
                        var rehber = Application.OpenForms.OfType<JalmeDex.FrmRehCariRehber>().FirstOrDefault(f => f.Visible && !Application.OpenForms.OfType<MineTra.Hata.Hata>().Any(h => h.Visible));
                        if (rehber == null) return;
                        rehberSorgusu = k.CommandText;
                        rehber.ID = secilen;
                        rehber.Close();
                    };
                    t.Start();
                    var pencereler = Ortak.Pencereler(() => frm.txtCariKodu.PerformClick(frm.txtCariKodu.Properties.Buttons[0]));
                    Assert.StartsWith("Listele: ", pencereler[0]);
                    // With a chosen customer, a second error comes from loading that customer;
                    // with -1, the lookup's listing error is the only one.
                    Assert.Equal(secilen > 0 ? 2 : 1, pencereler.Count);
                }
                Assert.Equal("Select CariID, CariKod, CariIsim, Il, Ilce, Telefon1, Durumu From vw_CariRehber Where 1=1 ", rehberSorgusu);
                // With no choice the command still holds the lookup query, which shows that no
                // customer was loaded.
                Assert.Equal(sorgu, k.CommandText);
                if (secilen > 0) Assert.Equal(secilen, k.Parameters["@ID"].Value);
            }
        }

        // Job: lines typed into the grid's new-item row get their VAT-inclusive amount, which Kaydet
        // writes with each line, and Genel Toplam follows each typed cell.
        [Fact]
        public void Kayit_YazilanKalemlerGenelToplamaEklenir()
        {
            var k = Ortak.Sorgu();
            using (var frm = new FrmServisKayit1(k, new SqlConnection(), Sirket(), new Yetki { ServisKaydet = true }))
            {
                Ortak.Pencereler(() => frm.Show());
                var grid = Ortak.Alan<GridControl>(frm, "grKalemler");
                var toplam = Ortak.Alan<TextEdit>(frm, "txtGenelToplam");
                var ekran = grid.Controls.OfType<DataGridView>().Single();
                var goruldu = new System.Collections.Generic.List<string>();
                // Yaz types each value into one cell of a row through the editing control and
                // records Genel Toplam after every cell, so the trace shows exactly when the total
                // moves.
                void Yaz(int satir, params string[] degerler)
                {
                    for (int i = 0; i < degerler.Length; i++)
                    {
                        ekran.CurrentCell = ekran.Rows[satir].Cells[i];
                        ekran.BeginEdit(true);
                        ekran.EditingControl.Text = degerler[i];
                        ekran.EndEdit();
                        goruldu.Add(toplam.Text);
                    }
                }
                ekran.Focus();
                Yaz(0, "Ekran", "1", "Adet", "1500");
                // Moving focus off the grid ends the row, so the new-item row is committed before
                // the next row is typed.
                frm.txtFisNumarasi.Focus();
                Yaz(1, "Batarya", "2", "Adet", "250");
                frm.txtFisNumarasi.Focus();
                // Trace: row one reads 0 for name, quantity and unit, then 1500 after its price of
                // 1 × 1500; row two keeps 1500 until its price adds 2 × 250 = 500, giving 2000.
                Assert.Equal(new[] { "0", "0", "0", "1500", "1500", "1500", "1500", "2000" }, goruldu);
                var kalemler = ((DataTable)grid.DataSource).Rows.Cast<DataRow>();
                // The stored amounts equal quantity times price as decimals, 1500 and 500, so
                // these rows carry no added VAT.
                Assert.Equal(new object[] { 1500m, 500m }, kalemler.Select(r => r["KdvliTutar"]));
            }
        }

        // Job: Sil deletes the ticket shown by setting Silindi on it and its lines; a ticket not yet
        // saved is refused before SQL Server.
        [Theory]
        [InlineData(-1, "Lütfen bir kayıt seçiniz.", "")]
        [InlineData(7, "btnSil_Click: ", "Update ServisKayitlari Set Silindi = 1, SilinenTarih = GETDATE(), SilenKullanici = @SilenKullanici Where ID = @ID; ")]
        public void Kayit_SilSilindiIsaretler(int ID, string pencere, string sorgu)
        {
            var k = Ortak.Sorgu();
            using (var frm = new FrmServisKayit1(k, new SqlConnection(), Sirket(), new Yetki { ServisSil = true }))
            {
                Ortak.Pencereler(() => frm.Show());
                k.CommandText = "";
                // Tag is the ticket to delete; -1 marks an unsaved ticket, which is refused with a
                // message before any SQL.
                frm.Tag = ID;
                // DialogResult.Yes answers the delete confirmation, so the run goes on to the
                // delete itself.
                var pencereler = Ortak.Pencereler(() => Ortak.Alan<YKControlIslem>(frm, "ykIslem").btnSil.PerformClick(), DialogResult.Yes);
                // The last window is read because the confirmation comes before the outcome.
                Assert.StartsWith(pencere, pencereler[pencereler.Count - 1]);
                Assert.StartsWith(sorgu, k.CommandText);
                if (sorgu.Length > 0) Assert.Equal(7, k.Parameters["@ID"].Value);
                // Tag keeps its value because the failed delete does not reset the form.
                Assert.Equal(ID, Convert.ToInt32(frm.Tag));
            }
        }

        // The ticket number change refuses an empty number, and checks a new one against
        // ServisKayitlari up to SQL Server; the owner's number stays until the check passes.
        [Theory]
        [InlineData("", "Lütfen bir fiş numarası yazınız.", "")]
        [InlineData("S-104", "btnDegistir_Click: ", "Select count(*) From ServisKayitlari (NOLOCK) Where Silindi = 0 and FisNumarasi = @FisNo")]
        public void FisNoDegisikligi_BosVeKullanilanNumara(string yeni, string pencere, string sorgu)
        {
            var k = Ortak.Sorgu();
            using (var sahip = new FrmServisKayit1(k, new SqlConnection(), Sirket(), new Yetki()))
            using (var frm = new FrmServisFisNoDegisikligi(k))
            {
                // The owner's number is set first so the test can see that the failed change
                // leaves it in place.
                sahip.txtFisNumarasi.Text = "S-100";
                // Owner ties the change window to the ticket screen whose number it would replace.
                frm.Owner = sahip;
                Ortak.Pencereler(() => frm.Show());
                Ortak.Alan<TextEdit>(frm, "txtYeniFaturaNo").Text = yeni;
                var pencereler = Ortak.Pencereler(() => Ortak.Cagir(frm, "btnDegistir_Click", null, EventArgs.Empty));
                Assert.Single(pencereler);
                Assert.StartsWith(pencere, pencereler[0]);
                if (sorgu.Length > 0) Assert.Equal(sorgu, k.CommandText);
                Assert.Equal("S-100", sahip.txtFisNumarasi.Text);
                // The change window stays open after either failure, so the user can correct the
                // number.
                Assert.True(frm.Visible);
            }
        }

        // The list's filters: the checked staff are rewritten into a quoted N'' list and the page
        // starts at 0, handed to p_ServisFisListesi up to SQL Server.
        [Fact]
        public void Liste_FiltreleriProsedureVerir()
        {
            var k = Ortak.Sorgu();
            using (var frm = new ServisFisiListesi(k, new SqlConnection(), Sirket(), new Yetki()))
            {
                Ortak.Pencereler(() => frm.Show());
                // Two checked staff IDs given as the text "12, 15" come out as N'12','15', each
                // quoted with the space dropped.
                Ortak.Alan<CheckedComboBoxEdit>(frm, "txtTeslimAlanPersonel").EditValue = "12, 15";
                frm.txtCariKod.Text = "C-1";
                // The list button's handler is public, so it is called directly with null
                // arguments.
                var pencereler = Ortak.Pencereler(() => frm.simpleButton1_Click(null, null));
                Assert.Single(pencereler);
                Assert.StartsWith("Listele: ", pencereler[0]);
                Assert.Equal("p_ServisFisListesi", k.CommandText);
                Assert.Equal("N'12','15'", k.Parameters["@TeslimAlanPersonel"].Value);
                Assert.Equal(0, k.Parameters["@Sayfa"].Value);
                Assert.Equal("C-1", k.Parameters["@Kod"].Value);
            }
        }
    }
}
