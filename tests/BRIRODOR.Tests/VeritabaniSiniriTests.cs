/*
 * Each test points a job at a SQL Server that cannot be reached, lets it fail, then reads back the
 * command it built, so the text and parameters are checked without a database. Lookups get a
 * closed connection and must open it themselves, so they fail with SqlException; jobs that run on
 * the caller's command fail with InvalidOperationException, which ADO.NET raises when a command
 * runs on a closed connection. The model test instead sets the static
 * GalbelixModel.ConnectionString and must drop the cached instance afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BRIRODOR.Genel;
using BRIRODOR.Stok;
using MineTra.Genel;
using Xunit;

namespace BRIRODOR.Tests
{
    // SQL Server jobs run up to the database: nothing listens on 127.0.0.1 port 1.
    public class VeritabaniSiniriTests
    {
        /// <summary>
        /// The one-second-longer timeout only bounds how long each failing connect waits.
        /// </summary>
        const string SunucuYok = "Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=2";

        /// <summary>
        /// The SqlException can arrive wrapped in outer exceptions, so the test walks down to the
        /// last InnerException.
        /// </summary>
        static Exception EnIc(Exception e) { while (e.InnerException != null) e = e.InnerException; return e; }

        // Job: 031, 035 read entities through GalbelixModel.Instance on the connection 007 set.
        [Fact]
        public void GalbelixModel_QueryReachesServer()
        {
            // Static state shared by every later user of GalbelixModel.Instance, hence the reset
            // in finally.
            GalbelixModel.ConnectionString = SunucuYok;
            try
            {
                // Converting the query enumerates it, which is what makes the model open its
                // connection.
                var ex = Record.Exception(() => SelveNia.IQueryableConvert<Models.ResmiAdisyonKalem>(GalbelixModel.Instance.ResmiAdisyonKalem));

                Assert.IsAssignableFrom<SqlException>(EnIc(ex));
            }
            finally { GalbelixModel.RemoveInstance(); }
        }

        /// <summary>
        /// Each entry pairs a G_Genel lookup with the command text it must leave behind.
        /// </summary>
        public static IEnumerable<object[]> Aramalar()
        {
            yield return new object[] { (Func<SqlCommand, DataTable>)(k => G_Genel.CariGruplari(k, "CariGrup1")), "p_GrupKodlariGetir" };
            yield return new object[] { (Func<SqlCommand, DataTable>)(k => G_Genel.Kullanici(k)), "p_CariListesi_Kullanicilar" };
            // Here the expected text is a full Exec statement with its parameter, not a bare
            // procedure name.
            yield return new object[] { (Func<SqlCommand, DataTable>)(k => G_Genel.Sube(k, null)), "Exec dbo.p_CariListe_Plasiyerler @parametre" };
            yield return new object[] { (Func<SqlCommand, DataTable>)(k => G_Genel.GetDepo(k, new SirketBilgileri { KullaniciAdi = "u" })), "p_DepolarGetir" };
        }

        // Job: the lookup tables of 027, 038, 044 (G_Genel) open the caller's connection and run their procedure.
        [Theory]
        [MemberData(nameof(Aramalar))]
        public void G_Genel_LookupReachesServer(Func<SqlCommand, DataTable> arama, string komut)
        {
            using (var baglanti = new SqlConnection(SunucuYok))
            using (var sorgu = new SqlCommand { Connection = baglanti })
            {
                // ThrowsAny accepts SqlException subclasses from the failed open.
                Assert.ThrowsAny<SqlException>(() => arama(sorgu));
                // Checked after the throw: the command text was set before the connection was
                // tried.
                Assert.Equal(komut, sorgu.CommandText);
            }
        }

        // Job: 038 FrmStokTopluGuncelleme sends the listed IDs as "'12','15','-1'" with the field to set
        // (under its own StokAlan names); the update is built and sent on the caller's command.
        [Theory]
        [InlineData(StokAlan.Durum, "Aktif", " Durumu = 1 ")]
        [InlineData(StokAlan.KDVSatis, "18", " KdvSatis = 18 ")]
        [InlineData(StokAlan.EksiBakiyeUyariDurdur, true, " EksiBakiyedeIslemiDurdur = 1 ")]
        [InlineData(StokAlan.YerliUretimID, 4, " UretimYeriID  = @Deger ")]
        public void Stok_TopluStokGuncelle_ReachesServer(StokAlan alan, object deger, string cumle)
        {
            using (var baglanti = new SqlConnection(SunucuYok))
            using (var sorgu = new SqlCommand { Connection = baglanti })
            {
                // The caller's connection is never opened, so the update fails at execution with
                // InvalidOperationException.
                Assert.Throws<InvalidOperationException>(() => new SelveNia(sorgu).Stok_TopluStokGuncelle("'12','15','-1'", alan, deger));
                // The quoted list "'12','15','-1'" comes back unquoted as IN (12,15,-1); the
                // spacing around the field clause must match exactly.
                Assert.Equal(" Update Stoklar Set " + cumle + "  Where StokID IN (12,15,-1)", sorgu.CommandText);
            }
        }

        // Job: 031 FrmFatura completes its lines with FaturaKalemDetayHesapla, which first reads the unit divisor.
        [Fact]
        public void FaturaKalemDetayHesapla_ReachesServer()
        {
            var dt = new DataTable();
            dt.Columns.Add("StokKod"); dt.Columns.Add("Birim");
            // One line with a stock code and unit is enough to start the divisor lookup.
            dt.Rows.Add("S1", "KG");
            using (var baglanti = new SqlConnection(SunucuYok))
            using (var sorgu = new SqlCommand { Connection = baglanti })
            {
                Assert.Throws<InvalidOperationException>(() => SelveNia.FaturaKalemDetayHesapla(dt, new GenelParametre { OndalikFiyat = "2" }, sorgu));
                Assert.Equal("p_fat_StokBirimPaydaGetir", sorgu.CommandText);
                // The stock code of the first row is passed as @StokKod.
                Assert.Equal("S1", sorgu.Parameters["@StokKod"].Value);
            }
        }

        // Job: 024 and 026 drop the reminders of a cheque or instalment with AppointmentsDelete.
        [Fact]
        public void AppointmentsDelete_ReachesServer()
        {
            using (var baglanti = new SqlConnection(SunucuYok))
            using (var sorgu = new SqlCommand { Connection = baglanti })
            {
                Assert.Throws<InvalidOperationException>(() => SelveNia.AppointmentsDelete(sorgu, "12", "CS"));
                Assert.Equal("Delete from Appointments where BelgeNo = @BelgeNo and Tip = @Tip", sorgu.CommandText);
                Assert.Equal("12", sorgu.Parameters["@BelgeNo"].Value);
            }
        }

        // Job: FaturaKaydet saves an invoice inside a transaction on the caller's connection.
        [Fact]
        public void FaturaKaydet_ReachesServer()
        {
            // A row from an empty table has no columns; the save fails on the connection before
            // reading it.
            var bilgi = new DataTable().NewRow();
            using (var baglanti = new SqlConnection(SunucuYok))
            using (var sorgu = new SqlCommand { Connection = baglanti })
            {
                Assert.Throws<InvalidOperationException>(() => SelveNia.FaturaKaydet(sorgu, new SirketBilgileri(), baglanti,
                    new GenelParametre(), new DataTable(), bilgi, MineTra.Fatura.FatIslem.Satis, "", "", "", "", "", ""));
            }
        }
    }
}
