using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using BRIRODOR;
using DevExpress.Data.Linq;
using MineTra.Fatura;
using Xunit;

namespace DrameRex.Tests
{
    public class FrmFaturaListesiTests
    {
        static Exception EnIc(Exception e) { while (e.InnerException != null) e = e.InnerException; return e; }

        // Job: the invoice list opens from 007's menu call and its refresh queries SQL Server
        // through GalbelixModel (server mode: the grid runs the query when it asks for its rows).
        [Fact]
        public void Liste_AcilirVeSorgusuSunucuyaGider()
        {
            var baglanti = Ortak.Baglanti();
            GalbelixModel.ConnectionString = baglanti.ConnectionString;
            var frm = new FrmFaturaListesi(Ortak.Sorgu(baglanti), baglanti, Ortak.Sirket(), Ortak.Yetki(), null, null) { Name = "FrmFaturaListesi", fatTru = FatIslem.Fatura };
            try
            {
                Exception hata = null;
                var pencereler = Ortak.Pencereler(() =>
                {
                    Ortak.Ac(frm);
                    frm.btnYenile_Click(null, null);
                    var kaynak = Assert.IsType<EntityServerModeSource>(frm.grFaturalar.DataSource);
                    kaynak.ExceptionThrown += (s, e) => hata = e.Exception;
                    kaynak.Reload();
                    kaynak.GetList();
                });

                Assert.Same(frm, Application.OpenForms["FrmFaturaListesi"]);
                Assert.IsAssignableFrom<SqlException>(EnIc(hata));
            }
            finally { frm.Dispose(); GalbelixModel.RemoveInstance(); }
        }
    }
}
