using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;

namespace CalleDor.Tests
{
    public class YazarkasaTests : IDisposable
    {
        readonly string klasor = Path.Combine(Path.GetTempPath(), "CalleDor.Tests." + Guid.NewGuid().ToString("N"));
        readonly SqlCommand sorgu = new SqlCommand("", new SqlConnection(Ekran.SunucuYok));

        public void Dispose()
        {
            sorgu.Connection.Dispose();
            sorgu.Dispose();
            if (Directory.Exists(klasor)) Directory.Delete(klasor, true);
        }

        // As 007's ribbon opens it.
        FrmYazarkasa Ac() { return new FrmYazarkasa(sorgu, sorgu.Connection, "01", 3, new MineTra.Yetki()); }

        // Job: the NCR product file. The old CONDTIMP.DAT goes to EskiStoklar under a time stamp, then
        // p_Yazarkasa_NCR with the price tier and the flags as "1"/"0" reaches SQL Server, whose failure
        // leaves the folder without a CONDTIMP.DAT.
        [Fact]
        public void NCR_UrunDosyasi_EskisiniArsivlerVeSunucuyaUlasir()
        {
            Directory.CreateDirectory(klasor);
            File.WriteAllText(Path.Combine(klasor, "CONDTIMP.DAT"), "eski");
            Exception hata = null;
            using (var frm = Ac())
            {
                var acilanlar = Ekran.Goster(frm, f =>
                {
                    Ekran.Alan<ButtonEdit>(f, "txtNCR_UrunlerinOlusturulacagiDosyaYolu").Text = klasor;
                    Ekran.Alan<ComboBoxEdit>(f, "txtNCR_GonderilecekFiyatTipi").SelectedIndex = 2;
                    Ekran.Alan<CheckEdit>(f, "txtNCR_IadeEdilemez").Checked = true;
                    Ekran.Alan<CheckEdit>(f, "txtNCR_KdvDahilBayragi3").Checked = true;
                    hata = Ekran.Calistir(f, "btnNCR_UrunDosyayiOlustur_Click", f, EventArgs.Empty);
                });
                Assert.Empty(acilanlar);
            }

            Assert.IsType<SqlException>(hata);
            Assert.Equal("p_Yazarkasa_NCR", sorgu.CommandText);
            Assert.Equal(3, sorgu.Parameters["@Sira"].Value);
            Assert.Equal("1", sorgu.Parameters["@IadeEdilemez"].Value);
            Assert.Equal("0", sorgu.Parameters["@IndirimYapilamaz"].Value);
            Assert.Equal("1", sorgu.Parameters["@KdvBayragi3"].Value);
            Assert.False(File.Exists(Path.Combine(klasor, "CONDTIMP.DAT")));
            var arsiv = Directory.GetFiles(Path.Combine(klasor, "EskiStoklar")).Single();
            Assert.Matches(@"CONDTIMP-\d{14}\.DAT$", arsiv);
            Assert.Equal("eski", File.ReadAllText(arsiv));
        }

        // Without the folder the NCR file is not attempted; the message names the cause.
        [Fact]
        public void NCR_UrunDosyasi_KlasorYoksaUyarir()
        {
            using (var frm = Ac())
            {
                var acilanlar = Ekran.Goster(frm, f =>
                {
                    Ekran.Alan<ButtonEdit>(f, "txtNCR_UrunlerinOlusturulacagiDosyaYolu").Text = klasor;
                    Ekran.Calistir(f, "btnNCR_UrunDosyayiOlustur_Click", f, EventArgs.Empty);
                });
                Assert.Equal(new[] { "Dosya yolu bulunamadı." }, acilanlar);
            }
            Assert.Equal("", sorgu.CommandText);
        }

        // Job: the scale files. Metter Toledo needs its folder and stops with the path as message;
        // Cas makes its folder. With the folder both send the six group-code choices to their procedure,
        // and SQL Server's failure ends as the "HATA!" message with no file written.
        [Theory]
        [InlineData("btnTransferMetterToledo_Click", "edtPathMetterToledo", "chMetterToledoGK", false, null)]
        [InlineData("btnTransferMetterToledo_Click", "edtPathMetterToledo", "chMetterToledoGK", true, "p_TeraziAktarim")]
        [InlineData("btnTransferCas_Click", "edtPathCas", "chCasLPGK", false, "p_TeraziAktarimCasYeni")]
        public void Terazi_DosyasiSunucuyaUlasir(string isleyici, string yol, string grup, bool klasorVar, string yordam)
        {
            if (klasorVar) Directory.CreateDirectory(klasor);
            using (var frm = Ac())
            {
                var acilanlar = Ekran.Goster(frm, f =>
                {
                    Ekran.Alan<TextEdit>(f, yol).Text = klasor;
                    Ekran.Alan<CheckedComboBoxEdit>(f, grup + "2").EditValue = "7, 9";
                    Ekran.Calistir(f, isleyici, f, EventArgs.Empty);
                });
                Assert.Single(acilanlar);
                Assert.StartsWith("HATA!|", acilanlar[0]);
                if (yordam == null) Assert.Equal("HATA!|" + klasor, acilanlar[0]);
            }
            Assert.Equal(yordam ?? "", sorgu.CommandText);
            if (yordam != null)
            {
                Assert.Equal("7, 9", sorgu.Parameters["@G2"].Value);
                Assert.Equal(6, sorgu.Parameters.Count);
                Assert.Empty(Directory.GetFiles(klasor));
            }
            else Assert.False(Directory.Exists(klasor));
        }

        // Job: a register's sales file read back. Without a register nothing starts; with one the
        // sales import runs on its own thread and lists the file's lines, less the empty 01 header.
        [Fact]
        public void NCR_SatislariAl_DosyayiListeler()
        {
            Directory.CreateDirectory(klasor);
            string dosya = Path.Combine(klasor, "SATIS.DAT");
            File.WriteAllLines(dosya, new[] { "H".PadRight(24) + "01" + "".PadRight(13) + "0000", "S0001 ELMA", "S0002 ARMUT" });
            using (var frm = Ac())
            {
                var acilanlar = Ekran.Goster(frm,
                    f => Ekran.Calistir(f, "btnNCR_SatislariAl_Click", f, EventArgs.Empty),
                    f =>
                    {
                        Ekran.Alan<TextEdit>(f, "txtNCR_KasaSecimi").Text = dosya;
                        Ekran.Calistir(f, "btnNCR_SatislariAl_Click", f, EventArgs.Empty);
                        var is1 = Ekran.Alan<Thread>(f, "demoThread");
                        while (is1.IsAlive) Application.DoEvents();
                    });
                Assert.Equal(new[] { "Lütfen Kasa Seçimi Yapınız.", "Aktarım tamamlandı" }, acilanlar);
                var satirlar = (DataTable)Ekran.Alan<GridControl>(frm, "grNCRSatislar").DataSource;
                Assert.Equal(new[] { "S0001 ELMA", "S0002 ARMUT" }, satirlar.Rows.Cast<DataRow>().Select(r => (string)r["Satir"]));
            }
        }

        static string Alan(string deger, int uzunluk) { return deger.PadLeft(uzunluk); }

        // A receipt header: 266 characters, the document type at 264.
        static string Baslik(string belgeTipi, string seri)
        {
            var sb = new StringBuilder();
            sb.Append("00012").Append("20240131").Append("000045").Append(("\"" + seri + "\"").PadRight(10)).Append("\"M1\"".PadRight(18))
              .Append("00007").Append("1530").Append("0003");
            for (int i = 0; i < 5; i++) sb.Append(Alan((100 + i).ToString(), 12));
            for (int i = 1; i <= 10; i++) sb.Append(i.ToString("00")).Append(Alan((i * 10).ToString(), 12));
            sb.Append("M001").Append(belgeTipi);
            return sb.ToString();
        }

        // A receipt line: 140 characters, the document type at 138.
        static string Kalem(string belgeTipi)
        {
            var sb = new StringBuilder();
            sb.Append("00012").Append("20240131").Append("1530").Append("000045").Append("0001").Append("01").Append("\"8690001\"".PadRight(22))
              .Append(Alan("2", 9)).Append(Alan("250", 12)).Append(Alan("18", 5)).Append(Alan("5", 12))
              .Append("".PadRight(5)).Append("".PadRight(10)).Append("".PadRight(9)).Append("".PadRight(5)).Append("".PadRight(10))
              .Append(Alan("0", 6)).Append("M001").Append(belgeTipi);
            return sb.ToString();
        }

        // The fixed-width sales formats: headers ("1") and lines ("0") keep document types 1-3 only,
        // cut their fields by offset and drop the quotes of serial, customer and product codes.
        [Fact]
        public void SatisDosyasi_SabitGenislikAlanlariOkunur()
        {
            Directory.CreateDirectory(klasor);
            string baslik = Path.Combine(klasor, "B.DAT"), kalem = Path.Combine(klasor, "K.DAT");
            File.WriteAllLines(baslik, new[] { Baslik(" 1", "A1"), Baslik(" 9", "A2"), Baslik(" 3", "A3") });
            File.WriteAllLines(kalem, new[] { Kalem(" 2"), Kalem(" 4") });

            var b = FrmYazarkasa.ImportDataTableFromFile(baslik, 0, "1");
            Assert.Equal(new[] { "A1", "A3" }, b.Rows.Cast<DataRow>().Select(r => ((string)r["SERIVENO"]).Trim()));
            var r0 = b.Rows[0];
            Assert.Equal("20240131", r0["TARIH"]);
            Assert.Equal("M1", ((string)r0["MUSTERIKODU"]).Trim());
            Assert.Equal(Alan("104", 12), r0["NETTOPLAM"]);
            Assert.Equal("03", r0["ODEMETIPIKODU-3"]);
            Assert.Equal(Alan("100", 12), r0["ODEMETUTARI-10"]);
            Assert.Equal("M001", r0["MAGAZAKODU"]);

            var k = FrmYazarkasa.ImportDataTableFromFile(kalem, 0, "0");
            var k0 = k.Rows.Cast<DataRow>().Single();
            Assert.Equal("8690001", ((string)k0["MALKODU"]).Trim());
            Assert.Equal(Alan("250", 12), k0["SATISTUTARI"]);
            Assert.Equal(" 2", k0["BELGETIPI"]);
            Assert.Equal(DBNull.Value, k0["P_KODU2_2"]);

            Assert.Empty(FrmYazarkasa.ImportDataTableFromFile(kalem, 0, "X").Columns);
            // A header line shorter than its record stops the read.
            File.WriteAllLines(baslik, new[] { "00012" });
            Assert.Throws<ArgumentOutOfRangeException>(() => FrmYazarkasa.ImportDataTableFromFile(baslik, 0, "1"));
        }
    }
}
