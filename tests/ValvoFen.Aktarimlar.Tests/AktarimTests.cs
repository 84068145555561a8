using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using MineTra.Genel;
using Xunit;

namespace ValvoFen.Aktarimlar.Tests
{
    public class AktarimTests : IDisposable
    {
        readonly string dosya = Path.Combine(Path.GetTempPath(), "ValvoFen." + Guid.NewGuid().ToString("N") + ".xlsx");
        readonly SqlCommand sorgu = new SqlCommand("", new SqlConnection(Ekran.SunucuYok));

        public void Dispose()
        {
            sorgu.Connection.Dispose();
            sorgu.Dispose();
            File.Delete(dosya);
        }

        // As 007's Aktarim(tip) opens them.
        Form Ac(string tip)
        {
            if (tip == "CariKart") return new FrmExcelAktarimCari(sorgu, sorgu.Connection, new SirketBilgileri(), new MineTra.Yetki()) { AktarimTipi = tip };
            return new FrmExcelAktarimStok(sorgu, sorgu.Connection, new SirketBilgileri(), new MineTra.Yetki()) { AktarimTipi = tip };
        }

        static Cell Hucre(string adres, string metin, bool sayi = false)
        {
            if (sayi) return new Cell { CellReference = adres, CellValue = new CellValue(metin) };
            return new Cell { CellReference = adres, DataType = CellValues.InlineString, InlineString = new InlineString(new Text(metin)) };
        }

        /// <summary>
        /// A workbook made here: sheet "Cariler" with a header row (shared strings), a full row and a
        /// row whose B cell is absent; sheet "Bos" with nothing.
        /// </summary>
        void ExcelYaz()
        {
            using (var doc = SpreadsheetDocument.Create(dosya, SpreadsheetDocumentType.Workbook))
            {
                var wb = doc.AddWorkbookPart();
                wb.Workbook = new Workbook(new Sheets());
                var sst = wb.AddNewPart<SharedStringTablePart>();
                sst.SharedStringTable = new SharedStringTable(new SharedStringItem(new Text("Kod")), new SharedStringItem(new Text("Isim")), new SharedStringItem(new Text("Risk")));
                var ws1 = wb.AddNewPart<WorksheetPart>();
                ws1.Worksheet = new Worksheet(new SheetData(
                    new Row(new Cell { CellReference = "A1", DataType = CellValues.SharedString, CellValue = new CellValue("0") },
                            new Cell { CellReference = "B1", DataType = CellValues.SharedString, CellValue = new CellValue("1") },
                            new Cell { CellReference = "C1", DataType = CellValues.SharedString, CellValue = new CellValue("2") }) { RowIndex = 1 },
                    new Row(Hucre("A2", "C1"), Hucre("B2", "Ali Veli"), Hucre("C2", "7", true)) { RowIndex = 2 },
                    new Row(Hucre("A3", "C2"), Hucre("C3", "9", true)) { RowIndex = 3 }));
                var ws2 = wb.AddNewPart<WorksheetPart>();
                ws2.Worksheet = new Worksheet(new SheetData());
                wb.Workbook.Sheets.Append(new Sheet { Name = "Cariler", SheetId = 1, Id = wb.GetIdOfPart(ws1) },
                                          new Sheet { Name = "Bos", SheetId = 2, Id = wb.GetIdOfPart(ws2) });
            }
        }

        // Job: each screen opens from its caller; its load reaches its own SQL up to SQL Server and
        // the failure goes through YKHata.Kaydet.
        [Theory]
        [InlineData("CariKart", "Excel Aktarım - Cari Kart", "FrmExcelAktarimCari_Load", "p_AktarimSablonListesi")]
        [InlineData("StokKart", "Excel Aktarımı", "FrmExcelAktarimCari_Load", "p_StokParametreleri")]
        public void Ekran_AcilirVeSunucuyaUlasir(string tip, string baslik, string modul, string yordam)
        {
            using (var frm = Ac(tip))
            {
                string gorulen = null;
                var acilanlar = Ekran.Goster(frm, f => gorulen = f.Text);
                Assert.Equal(baslik, gorulen);
                Assert.Equal(new[] { modul }, acilanlar.Select(a => a.Substring(0, a.IndexOf(':'))));
            }
            Assert.Equal(yordam, sorgu.CommandText);
        }

        // Job: read the sheets, columns and rows of an .xlsx; the columns become the mapping choices,
        // led by the empty one.
        [Fact]
        public void Excel_SayfaKolonVeSatirlariOkunur()
        {
            ExcelYaz();
            Assert.Equal(new[] { "Cariler", "Bos" }, ExcelImport.SheetsList(dosya).Select(s => s.Name.Value));
            using (var frm = Ac("CariKart"))
            {
                var acilanlar = Ekran.Goster(frm, f =>
                {
                    Ekran.Alan<OpenFileDialog>(f, "openFileDialog1").FileName = dosya;
                    Ekran.Alan<ButtonEdit>(f, "txtDosya").Text = dosya;
                    Ekran.Alan<ComboBoxEdit>(f, "txtSayfa").Text = "Cariler";
                    Ekran.Calistir(f, "btnOku_Click", f, EventArgs.Empty);
                });
                Assert.Equal("Uyarı|Listeden excel kolon isimlerini seçebilirsiniz.", acilanlar.Last());
                Assert.Equal(new[] { "", "Kod", "Isim", "Risk" }, Ekran.Alan<RepositoryItemComboBox>(frm, "rpsColumns").Items.Cast<object>());
                var dt = Ekran.Alan<DataTable>(frm, "dt");
                Assert.Equal(new object[] { "C1", "Ali Veli", "7" }, dt.Rows[0].ItemArray);
                Assert.Equal(new object[] { "C2", DBNull.Value, "9" }, dt.Rows[1].ItemArray);
            }
        }

        // Job: the import and the template save start their transaction on the caller's connection,
        // the first database call; here SQL Server is not there and the connection is closed.
        [Theory]
        [InlineData("CariKart", "Aktar")]
        [InlineData("StokKart", "Aktar")]
        [InlineData("CariKart", "btnSablonKaydet_Click")]
        public void Kayit_SunucuBaglantisindaDurur(string tip, string islem)
        {
            Exception hata = null;
            using (var frm = Ac(tip))
                Ekran.Goster(frm, f => hata = Ekran.Calistir(f, islem, islem == "Aktar" ? new object[0] : new object[] { f, EventArgs.Empty }));
            Assert.IsType<InvalidOperationException>(hata);
            Assert.Null(sorgu.Transaction);
        }

        // The field check of the import: a mapped field becomes its parameter in the field's type, an
        // unmapped one adds none, and an empty cell under a number field stops the row with the message
        // for the user.
        [Theory]
        [InlineData("VadeGunu", "Risk", 0, "7")]
        [InlineData("RiskLimiti", "Risk", 1, 9.0)]
        [InlineData("CariIsim", "", 0, null)]
        [InlineData("RiskLimiti", "Isim", 1, "Exceldeki Alanlar ile Format Eşleşmesinde Hata Oluştu, Lütfen Düzeltikten Sonra Tekrar Deneyiniz!")]
        public void AlanEslestirme_KuralaGoreParametreVerir(string bilgi, string kolon, int satir, object beklenen)
        {
            ExcelYaz();
            var tur = bilgi == "RiskLimiti" ? typeof(decimal) : typeof(string);
            using (var frm = Ac("CariKart"))
            {
                Exception hata = null;
                Ekran.Goster(frm, f =>
                {
                    var kayitlar = Ekran.Alan<DataTable>(f, "kayitlar");
                    kayitlar.Select("Bilgi='" + bilgi + "'")[0]["Deger"] = kolon;
                    var dt = ExcelImport.ReadData(dosya, "Cariler");
                    sorgu.Parameters.Clear();
                    hata = Ekran.Calistir(f, "AktarAlanAdlariYerlestirme", bilgi, dt.Rows[satir], null, tur, false);
                });
                if (kolon == "Isim")
                {
                    Assert.Equal((string)beklenen, hata.Message);
                    Assert.Equal(0, sorgu.Parameters.Count);
                }
                else if (beklenen == null)
                    Assert.Equal(0, sorgu.Parameters.Count);
                else
                {
                    Assert.Null(hata);
                    Assert.Equal(Convert.ChangeType(beklenen, tur), sorgu.Parameters["@" + bilgi].Value);
                }
            }
        }

        // The stock import: a stock code column that is mapped but empty in the row takes the code
        // generated for it (p_StokKoduOlustur), handed in as the field's value otherwise.
        [Fact]
        public void AlanEslestirme_BosStokKoduYerineUretilenKoduVerir()
        {
            ExcelYaz();
            using (var frm = Ac("StokKart"))
            {
                Exception hata = null;
                Ekran.Goster(frm, f =>
                {
                    // Load stops at SQL Server before it lists the fields; the one field is added here.
                    var kayitlar = Ekran.Alan<DataTable>(f, "kayitlar");
                    kayitlar.Columns.Add("Bilgi");
                    kayitlar.Columns.Add("Deger");
                    kayitlar.Rows.Add("StokKod", "Isim");
                    var dt = ExcelImport.ReadData(dosya, "Cariler");
                    sorgu.Parameters.Clear();
                    hata = Ekran.Calistir(f, "AktarAlanAdlariYerlestirme", "StokKod", dt.Rows[1], "STK000001", typeof(string));
                });
                Assert.Null(hata);
                Assert.Equal("STK000001", sorgu.Parameters["@StokKod"].Value);
            }
        }
    }
}
