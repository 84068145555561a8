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
using MineTra.Genel;
using TorraVik.Persistence.Models;
using Xunit;

namespace TorraVik.Tests
{
    public class InteraktifTests : IDisposable
    {
        readonly SqlCommand sorgu = new SqlCommand("", new SqlConnection(Ekran.SunucuYok));

        public void Dispose()
        {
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
                var acilanlar = Ekran.Goster(frm, f => baslik = f.Text);
                Assert.Equal("EDM İnteraktif", baslik);
                Assert.Equal(new[] { "FrmInteraktif_Load" }, acilanlar.Select(a => a.Substring(0, a.IndexOf(':'))));
            }
            using (var frm = new FrmEdmAnasayfa(sorgu, new SirketBilgileri()))
            {
                string baslik = null;
                Assert.Empty(Ekran.Goster(frm, f => baslik = f.Text));
                Assert.Equal("EDM", baslik);
            }
        }

        // Job: the invoice lists and the PDF view ask the e-invoice service (its address points at
        // this machine, where none answers); the service's failure comes back in the result and is
        // shown by GenelService.Hata under the handler's name, and the grid stays unfilled.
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
                bool pdf = isleyici.StartsWith("rps");
                object kaynak = null;
                var acilanlar = Ekran.Goster(frm, f =>
                {
                    if (pdf) Ekran.Alan<GridControl>(f, grid).DataSource = new List<TaslakListesi> { new TaslakListesi { GibFaturaNo = "ABC2024000000001" } };
                    Ekran.Calistir(f, isleyici, f, EventArgs.Empty);
                    kaynak = Ekran.Alan<GridControl>(f, grid).DataSource;
                });
                                Assert.Equal(new[] { "FrmInteraktif_Load", pdf ? "GidenPdfGoruntuleme" : isleyici }, acilanlar.Select(a => a.Substring(0, a.IndexOf(':'))));
                // The service client failed (its own stack in the detail), nothing threw in the form.
                Assert.Contains("System.ServiceModel", acilanlar[1]);
                if (!pdf) Assert.Null(kaynak);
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
                view.GridControl.DataSource = new List<TaslakListesi> { new TaslakListesi { Aciklama1 = "x", Aciklama3 = durum } };
                var e = new RowCellStyleEventArgs(0, view.Columns["Aciklama1"], "x", new AppearanceObject());
                Ekran.Calistir(frm, gorunum + "_RowCellStyle", view, e);
                Assert.Equal(zemin == "" ? Color.Empty : ColorTranslator.FromHtml(zemin), e.Appearance.BackColor);
                Assert.Equal(yazi == "" ? Color.Empty : Color.FromName(yazi), e.Appearance.ForeColor);

                // Other cells of the row keep their look.
                var diger = new RowCellStyleEventArgs(0, view.Columns["Aciklama3"], durum, new AppearanceObject());
                Ekran.Calistir(frm, gorunum + "_RowCellStyle", view, diger);
                Assert.Equal(Color.Empty, diger.Appearance.BackColor);
            }
        }
    }
}
