using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MineTra;
using Xunit;

namespace FenteLor.Tests
{
    public class DovizEkranlariTests
    {
        /// <summary>
        /// Opened as 007 opens the currency definitions: the list comes from p_Dovizler, and with no
        /// database the error is logged and the window stays open.
        /// </summary>
        [Fact]
        public void FrmDoviz_AcilirVeDovizleriVeritabanindanIster()
        {
            SqlCommand sorgu = Ortak.Sorgu();
            using (var frm = new FrmDoviz(sorgu, sorgu.Connection, new Yetki()))
            {
                List<string> hatalar = Ortak.Pencereler(() => frm.Show());

                Assert.Equal("p_Dovizler", sorgu.CommandText);
                Assert.Single(hatalar);
                Assert.StartsWith("FrmDoviz_Load: ", hatalar[0]);
                Assert.True(frm.Visible);
            }
        }

        /// <summary>
        /// Opened as 026/027/033/038 open it: it shows the rate of the caller's currency in the
        /// column the caller uses, and Tamam writes the new rate into the caller's table only.
        /// </summary>
        [Fact]
        public void FrmDovizKurDegis_YeniKuruCagiraninTablosunaYazar()
        {
            var kurlar = new DataTable();
            kurlar.Columns.Add("DovizKod", typeof(string));
            foreach (string k in new[] { "Alis", "Satis", "EfektifAlis", "EfektifSatis" }) kurlar.Columns.Add(k, typeof(decimal));
            kurlar.Rows.Add("EUR", 35.1m, 35.2m, 35.0m, 35.3m);
            kurlar.Rows.Add("USD", 32.1m, 32.2m, 32.0m, 32.3m);

            var frm = new FrmDovizKurDegis(Ortak.Sorgu());
            frm._dovizParametre = 2;
            frm.DovizKod = "USD";
            frm.Tarih = new DateTime(2024, 3, 5);
            frm.kurlar = kurlar;
            decimal gosterilen = 0;
            using (Timer t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    if (!frm.Visible) return;
                    t.Stop();
                    SpinEdit txtKur = Ortak.Alan<SpinEdit>(frm, "txtKur");
                    gosterilen = txtKur.Value;
                    txtKur.Value = 33.5m;
                    Ortak.Alan<SimpleButton>(frm, "btnTamam").PerformClick();
                };
                t.Start();
                frm.ShowDialog();
            }

            Assert.Equal(32.2m, gosterilen);
            Assert.Equal(new object[] { "USD", 32.1m, 33.5m, 32.0m, 32.3m }, kurlar.Rows[1].ItemArray);
            Assert.Equal(new object[] { "EUR", 35.1m, 35.2m, 35.0m, 35.3m }, kurlar.Rows[0].ItemArray);
        }
    }
}
