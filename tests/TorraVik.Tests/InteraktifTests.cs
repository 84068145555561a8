/*
 * Drives the e-invoice screens FrmInteraktif and FrmEdmAnasayfa through the Ekran helpers. Each
 * test builds a form around the shared SqlCommand and runs handlers by name inside the callback of
 * Ekran.Goster. It then checks the list of strings Goster returns, reading the text before each
 * entry's first colon as the name of the step that reported. The constructor points the
 * EFaturaEDMAdres setting at the EdmServer this instance starts, and Dispose stops that server and
 * releases the command. Tests that need data first open sessions and send invoices through
 * InteraktifService directly, then read the grids' DataSource back.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using hm.common.Ubltr.Invoice21;
using MineTra.Genel;
using TorraVik.Persistence.Models;
using TorraVik.Persistence.Properties;
using TorraVik.Persistence.Services;
using Xunit;

namespace TorraVik.Tests
{
    /// <summary>
    /// xUnit creates a new instance for every test and calls Dispose after it, so each test gets
    /// its own server, command and setting value.
    /// </summary>
    public class InteraktifTests : IDisposable
    {
        /// <summary>
        /// Built on Ekran.SunucuYok; SQL calls made through it fail in these tests, as the
        /// SqlException and ExecuteReader checks below show. The class owns both the command and
        /// its connection.
        /// </summary>
        readonly SqlCommand sorgu = new SqlCommand("", new SqlConnection(Ekran.SunucuYok));
        /// <summary>
        /// Field initialisers run before the constructor body, so the server is already running and
        /// its Adres is known when the setting is written.
        /// </summary>
        readonly EdmService.EdmServer edm = EdmSunucu.Baslat();

        // The screen's service goes to the integrator stand-in.
        public InteraktifTests()
        {
            // Settings.Default is shared by the whole process, so every test instance rewrites the
            // address to reach its own server.
            Settings.Default["EFaturaEDMAdres"] = edm.Adres + "EFaturaEDM/EFaturaEDM.svc";
        }

        public void Dispose()
        {
            // Disposing a SqlCommand does not dispose its connection, so the connection is
            // released separately.
            edm.Stop();
            sorgu.Connection.Dispose();
            sorgu.Dispose();
        }

        // Job: the screens open from 007's ribbon. The e-invoice screen reads its settings on load
        // (p_ParametreGetir through Dapper) up to SQL Server, whose failure goes to YKHata.Kaydet.
        [Fact]
        public void Ekranlar_AcilirAyarlarSunucudanOkunur()
        {
            using (var frm = new FrmInteraktif(sorgu))
            {
                string baslik = null;
                // The title is read inside the callback, while Goster has the form shown.
                var acilanlar = Ekran.Goster(frm, f => baslik = f.Text);
                Assert.Equal("EDM İnteraktif", baslik);
                // Exactly one entry, from Load. Comparing only the names before the colon keeps
                // the check independent of the error text.
                Assert.Equal(new[] { "FrmInteraktif_Load" }, acilanlar.Select(a => a.Substring(0, a.IndexOf(':'))));
            }
            using (var frm = new FrmEdmAnasayfa(sorgu, new SirketBilgileri()))
            {
                string baslik = null;
                // An empty list means the home form's load reports nothing.
                Assert.Empty(Ekran.Goster(frm, f => baslik = f.Text));
                Assert.Equal("EDM", baslik);
            }
        }

        // The invoice lists and the PDF view ask the e-invoice service. The login of Load comes after
        // the settings, which stop at SQL Server, so they go without a session: the service refuses,
        // the refusal comes back in the result and is shown by GenelService.Hata under the handler's
        // name, and the grid stays unfilled.
        [Theory]
        [InlineData("btnGelenListele_Click", "grGelen")]
        [InlineData("btnGidenListele_Click", "grGiden")]
        [InlineData("btnGidenArsivIptalListele_Click", "grGidenArsiv")]
        [InlineData("btnGidenIptalListele_Click", "grGidenIptal")]
        [InlineData("btnGelenArsivIptalListele_Click", "grGelenArsiv")]
        [InlineData("rpsGidenPdfGoruntuleme_Click", "grGiden")]
        public void Servis_HatasiIsleyicininAdiylaGosterilir(string isleyici, string grid)
        {
            using (var frm = new FrmInteraktif(sorgu))
            {
                // Only the PDF handler starts with "rps". It needs a row in the outgoing grid to
                // act on, so one draft is put there first, and it reports under
                // "GidenPdfGoruntuleme" rather than its own name.
                bool pdf = isleyici.StartsWith("rps");
                object kaynak = null;
                var acilanlar = Ekran.Goster(frm, f =>
                {
                    if (pdf) Ekran.Alan<GridControl>(f, grid).DataSource = new List<TaslakListesi> { new TaslakListesi { GibFaturaNo = "ABC2024000000001" } };
                    Ekran.Calistir(f, isleyici, f, EventArgs.Empty);
                    // Read after the handler has run. A list handler that fails leaves it null; in
                    // the PDF case it still holds the row set before.
                    kaynak = Ekran.Alan<GridControl>(f, grid).DataSource;
                });
                                // Exactly two entries are expected: Load's, then the one for the
                                // handler under test.
                                Assert.Equal(new[] { "FrmInteraktif_Load", pdf ? "GidenPdfGoruntuleme" : isleyici }, acilanlar.Select(a => a.Substring(0, a.IndexOf(':'))));
                // The service refused, nothing threw in the form.
                Assert.Contains("Aktif Session bulunamadi", acilanlar[1]);
                // Skipped for PDF, because its grid holds the row put there before the handler
                // ran.
                if (!pdf) Assert.Null(kaynak);
            }
        }

        /// <summary>
        /// Builds a minimal UBL invoice carrying both parties' VKN and a payable of 118 TRY. It
        /// uploads the invoice as a draft, then sends that draft by the FaturaNo and ETTN the
        /// upload returned. A new UUID each call keeps repeated sends distinct, and the final
        /// assert makes any failed send stop the test.
        /// </summary>
        static void Gonder(InteraktifService servis, string gonderici, string alici, DateTime tarih)
        {
            string xml = new InvoiceType
            {
                ID = new IDType { Value = "ABC2009123456789" },
                UUID = new UUIDType { Value = Guid.NewGuid().ToString() },
                IssueDate = new IssueDateType { Value = tarih },
                AccountingSupplierParty = new SupplierPartyType { Party = new PartyType { PartyIdentification = new[] { new PartyIdentificationType { ID = new IDType { schemeID = "VKN", Value = gonderici } } } } },
                AccountingCustomerParty = new CustomerPartyType { Party = new PartyType { PartyIdentification = new[] { new PartyIdentificationType { ID = new IDType { schemeID = "VKN", Value = alici } } } } },
                LegalMonetaryTotal = new MonetaryTotalType { PayableAmount = new PayableAmountType { currencyID = "TRY", Value = 118m } }
            }.Serialize();
            var taslak = servis.FaturaTaslakYukleme(xml, "pk@alici.example", "gb@satici.example");
            Assert.True(servis.FaturaGonder(taslak.FaturaNo, taslak.ETTN, gonderici, "gb@satici.example", alici, "pk@alici.example").IslemDurum);
        }

        // Job: with the session Load opens for the stored user, the incoming and outgoing lists show
        // what was sent to and by that user in the chosen dates.
        [Fact]
        public void Oturumla_GelenVeGidenListelerGonderileniGosterir()
        {
            // Data for the lists: "kullanici" sends two invoices from 1111111111 to 2222222222,
            // and "alici" sends one back. The form then logs in as "kullanici" and is expected to
            // see the two as outgoing and the one as incoming.
            var kullanici = new InteraktifService();
            Assert.True(kullanici.OturumAc("kullanici", "sifre").IslemDurum);
            Gonder(kullanici, "1111111111", "2222222222", new DateTime(2024, 3, 5));
            Gonder(kullanici, "1111111111", "2222222222", new DateTime(2024, 3, 6));
            var alici = new InteraktifService();
            Assert.True(alici.OturumAc("alici", "sifre").IslemDurum);
            Gonder(alici, "2222222222", "1111111111", new DateTime(2024, 3, 7));

            using (var frm = new FrmInteraktif(sorgu))
            {
                List<TaslakListesi> gelen = null, giden = null;
                var acilanlar = Ekran.Goster(frm, f =>
                {
                    // The form's own interaktifService field is logged in directly, giving the
                    // list handlers the session they need.
                    Assert.True(Ekran.Alan<InteraktifService>(f, "interaktifService").OturumAc("kullanici", "sifre").IslemDurum);
                    // The field names differ between tabs (Tarihi against Tarih) and must be used
                    // as they stand. Both ranges cover the month holding all three invoice dates.
                    foreach (var tarih in new[] { "txtGelenBaslangicTarihi", "txtGidenBaslangicTarih" }) Ekran.Alan<DevExpress.XtraEditors.DateEdit>(f, tarih).EditValue = new DateTime(2024, 3, 1);
                    foreach (var tarih in new[] { "txtGelenBitisTarihi", "txtGidenBitisTarih" }) Ekran.Alan<DevExpress.XtraEditors.DateEdit>(f, tarih).EditValue = new DateTime(2024, 3, 31);
                    Ekran.Calistir(f, "btnGelenListele_Click", f, EventArgs.Empty);
                    Ekran.Calistir(f, "btnGidenListele_Click", f, EventArgs.Empty);
                    gelen = (List<TaslakListesi>)Ekran.Alan<GridControl>(f, "grGelen").DataSource;
                    giden = (List<TaslakListesi>)Ekran.Alan<GridControl>(f, "grGiden").DataSource;
                });
                // Only Load's entry: neither list handler reported an error.
                Assert.Equal(new[] { "FrmInteraktif_Load" }, acilanlar.Select(a => a.Substring(0, a.IndexOf(':'))));
                // The incoming list holds a single row, checked by the sender's VKN, its date and
                // its status text together.
                Assert.Equal("1111111111 2024-03-07 E-Posta Gönderildi", gelen.Select(r => r.CariVergiNumarasi + " " + r.FaturaTarihi.ToString("yyyy-MM-dd") + " " + r.Aciklama1).Single());
                // Assert.Equal compares in order, so the outgoing rows must come back sorted by
                // invoice date.
                Assert.Equal(new[] { new DateTime(2024, 3, 5), new DateTime(2024, 3, 6) }, giden.Select(r => r.FaturaTarihi));
                Assert.All(giden, r => Assert.Equal("E-Posta Gönderildi", r.Aciklama1));
            }
        }

        // The PDF view of a sent invoice stops at the read of its XSLT (no database); the error is shown
        // and the wait form is closed.
        [Fact]
        public void Pdf_SunucudaDurunca_BeklemeFormuKapanir()
        {
            // One sent invoice, so listing fills grGiden with a row for the PDF handler to use.
            var kullanici = new InteraktifService();
            Assert.True(kullanici.OturumAc("kullanici", "sifre").IslemDurum);
            Gonder(kullanici, "1111111111", "2222222222", new DateTime(2024, 3, 5));
            using (var frm = new FrmInteraktif(sorgu))
            {
                // Starts true, so the final assert only passes if the splash state was read and
                // was false.
                bool bekliyor = true;
                var acilanlar = Ekran.Goster(frm, f =>
                {
                    Assert.True(Ekran.Alan<InteraktifService>(f, "interaktifService").OturumAc("kullanici", "sifre").IslemDurum);
                    Ekran.Alan<DevExpress.XtraEditors.DateEdit>(f, "txtGidenBaslangicTarih").EditValue = new DateTime(2024, 3, 1);
                    Ekran.Alan<DevExpress.XtraEditors.DateEdit>(f, "txtGidenBitisTarih").EditValue = new DateTime(2024, 3, 31);
                    Ekran.Calistir(f, "btnGidenListele_Click", f, EventArgs.Empty);
                    Ekran.Calistir(f, "rpsGidenPdfGoruntuleme_Click", f, EventArgs.Empty);
                    // Read right after the handler returns, while still inside the callback.
                    bekliyor = DevExpress.XtraSplashScreen.SplashScreenManager.IsSplashFormVisible;
                });
                // The last entry comes from the PDF step, and its text names ExecuteReader as the
                // failed SQL read.
                Assert.StartsWith("GidenPdfGoruntuleme", acilanlar.Last());
                Assert.Contains("ExecuteReader", acilanlar.Last());
                Assert.False(bekliyor);
            }
        }

        // Job: the drafts tab lists the drafts of the chosen dates from SQL Server
        // (p_InteraktifTaslakListesi); here it stops there and the grid stays unfilled.
        [Fact]
        public void Taslaklar_SunucudanListelenir()
        {
            using (var frm = new FrmInteraktif(sorgu))
            {
                // Starts as a non-null value, so Assert.Null proves the grid's DataSource was read
                // and found null.
                object kaynak = "";
                var acilanlar = Ekran.Goster(frm, f =>
                {
                    Ekran.Alan<DevExpress.XtraEditors.DateEdit>(f, "txtTaslakBaslangicTarihi").EditValue = new DateTime(2024, 3, 1);
                    Ekran.Alan<DevExpress.XtraEditors.DateEdit>(f, "txtTaslakBitisTarihi").EditValue = new DateTime(2024, 3, 31);
                    Ekran.Calistir(f, "btnTaslakListele_Click", f, EventArgs.Empty);
                    kaynak = Ekran.Alan<GridControl>(f, "grTaslak").DataSource;
                });
                Assert.Equal(new[] { "FrmInteraktif_Load", "btnTaslakListele_Click" }, acilanlar.Select(a => a.Substring(0, a.IndexOf(':'))));
                // The failure is a SqlException, and its text names
                // TaslakListesiService.TaslakListesi.
                Assert.Contains("SqlException", acilanlar[1]);
                Assert.Contains("TaslakListesiService.TaslakListesi", acilanlar[1]);
                Assert.Null(kaynak);
            }
        }

        // The status colours of the invoice lists: only the Aciklama1 cell, from the row's Aciklama3;
        // incoming lists mark every unsent status yellow, outgoing ones know three statuses.
        [Theory]
        [InlineData("gvGelen", "SEND - SUCCEED", "#00802b", "White")]
        [InlineData("gvGelen", "LOAD - SUCCEED", "#ffff00", "")]
        [InlineData("gvGelen", "CANCELLED - SUCCEED", "#ffff00", "")]
        [InlineData("gvGiden", "CANCELLED - SUCCEED", "#E74C3C", "White")]
        [InlineData("gvGidenArsiv", "LOAD - SUCCEED", "#ffff00", "")]
        [InlineData("gvGidenIptal", "SEND - SUCCEED", "#00802b", "White")]
        [InlineData("gvGiden", "WAIT", "", "")]
        [InlineData("gvGidenIptal", null, "", "")]
        public void Satir_DurumaGoreRenklenir(string gorunum, string durum, string zemin, string yazi)
        {
            using (var frm = new FrmInteraktif(sorgu))
            {
                var view = Ekran.Alan<GridView>(frm, gorunum);
                // One row: Aciklama1 is the cell being styled, and Aciklama3 carries the status
                // the handler tests.
                view.GridControl.DataSource = new List<TaslakListesi> { new TaslakListesi { Aciklama1 = "x", Aciklama3 = durum } };
                // A fresh AppearanceObject for row 0 of the Aciklama1 column, so any colour on it
                // comes from the handler.
                var e = new RowCellStyleEventArgs(0, view.Columns["Aciklama1"], "x", new AppearanceObject());
                Ekran.Calistir(frm, gorunum + "_RowCellStyle", view, e);
                // An empty expected string means no colour was set (Color.Empty). Otherwise the
                // HTML hex string is parsed with ColorTranslator.
                Assert.Equal(zemin == "" ? Color.Empty : ColorTranslator.FromHtml(zemin), e.Appearance.BackColor);
                // The text colour is matched by its known colour name.
                Assert.Equal(yazi == "" ? Color.Empty : Color.FromName(yazi), e.Appearance.ForeColor);

                // Other cells of the row keep their look.
                var diger = new RowCellStyleEventArgs(0, view.Columns["Aciklama3"], durum, new AppearanceObject());
                // Same row but the Aciklama3 column: its background must stay unset.
                Ekran.Calistir(frm, gorunum + "_RowCellStyle", view, diger);
                Assert.Equal(Color.Empty, diger.Appearance.BackColor);
            }
        }
    }
}
