using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorlaVel.DBUpdate;
using NorlaVel.DrameRel;
using Xunit;

namespace NorlaVel.Tests
{
    public class VeritabaniTests
    {
        [Fact]
        public void Creating_a_company_database_stops_at_SQL_Server_and_opens_no_progress_window()
        {
            using (var ana = new AnaSayfa())
            {
                AnaSayfa.Sorgu.Connection = new SqlConnection(Mesajlar.SunucuYok);
                ana.Show();
                Mesajlar.Bul<TextBox>(ana, "txtSirketKodu").Text = "ACME";

                var shown = Mesajlar.Yakala(() => Mesajlar.Bul<Button>(ana, "btnVeritabaniOlustur").PerformClick());

                Assert.Single(shown);
                Assert.Equal("Bağlantı kurulamadı", Mesajlar.Bul<Label>(ana, "lblDurum").Text);
                Assert.Equal(ConnectionState.Closed, AnaSayfa.Sorgu.Connection.State);
                Assert.Empty(Application.OpenForms.OfType<FrmDBOlustur>());
            }
        }

        [Fact]
        public void A_company_code_is_required_before_the_server_is_asked()
        {
            using (var ana = new AnaSayfa())
            {
                AnaSayfa.Sorgu.Connection = new SqlConnection(Mesajlar.SunucuYok);
                ana.Show();

                var shown = Mesajlar.Yakala(() => Mesajlar.Bul<Button>(ana, "btnVeritabaniOlustur").PerformClick());

                Assert.Equal(new[] { "Şirket kodunu giriniz." }, shown);
                Assert.Equal("Bağlı değil", Mesajlar.Bul<Label>(ana, "lblDurum").Text);
            }
        }

        [Fact]
        public void The_database_step_finds_each_folder_and_file_it_reads_in_IDSql_beside_the_program()
        {
            // The program's own output folder, where the README starts it (this test runs from tests/NorlaVel.Tests/bin/Release/net48).
            string idSql = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../052_NorlaVel/bin/Release/net48/IDSql");

            // Read as FrmDBOlustur.Olustur reads them: every table script with its column list, then the seed data.
            var tablolar = new DirectoryInfo(Path.Combine(idSql, "TABLECREATE")).GetFiles().Select(f => f.Name.Replace(".sql", "")).ToList();
            foreach (string tablo in tablolar)
                Oku(Path.Combine(idSql, "TABLEUPDATE", tablo + ".xml"), "COLUMN_NAME", "TYPE_NAME", "PRECISION", "COLUMN_DEF");
            foreach (string klasor in new[] { "SQL_INLINE_TABLE_VALUED_FUNCTION", "SQL_SCALAR_FUNCTION", "SQL_TABLE_VALUED_FUNCTION", "SQL_TRIGGER", "VIEW", "SQL_STORED_PROCEDURE" })
                new DirectoryInfo(Path.Combine(idSql, klasor)).GetFiles();
            Oku(Path.Combine(idSql, "TABLE_DEFAULT_VALUE", "Table_Default_Value.xml"), "Column1");
            Oku(Path.Combine(idSql, "TABLE_INDEX", "Table_Index.xml"), "String");
            Oku(Path.Combine(idSql, "PARAMETERS", "Parameters.xml"), "Modul", "ParametreADi", "Deger");
            Oku(Path.Combine(idSql, "COUNTER", "Counter.xml"), "TIP", "BELGENO");
            Oku(Path.Combine(idSql, "COUNTRIES", "Countries.xml"), "UlkeKod", "UlkeIsim", "TelefonKodu");
            Oku(Path.Combine(idSql, "CITIES", "Cities.xml"), "UlkeKodu", "SehirKod", "SehirIsim", "TelefonKodu");
            Oku(Path.Combine(idSql, "DISTRICT", "District.xml"), "IlceIsim", "SehirIsim");
            Oku(Path.Combine(idSql, "LANGUAGE", "Language.xml"), "Modul", "Adres", "Deger", "Dil", "DefaultDeger");

            // The tables the seed steps write into are among those the scripts create: the tree's own list.
            Assert.Equal(Sorgular.Tablo().Count, tablolar.Count);
            Assert.Subset(new System.Collections.Generic.HashSet<string>(tablolar),
                new System.Collections.Generic.HashSet<string> { "Birimler", "Parametreler", "Sayaclar", "Ulkeler", "Sehirler", "Ilceler", "Dovizler", "Subeler", "Cariler" });
        }

        static void Oku(string dosya, params string[] kolonlar)
        {
            var dt = new DataTable();
            dt.ReadXml(dosya);
            foreach (string kolon in kolonlar)
                Assert.True(dt.Columns.Contains(kolon), dosya + ": " + kolon);
        }

        [Theory]
        [InlineData("Ac]me", @"C:\Data\", "CREATE DATABASE [Ac]]me]", @"FILENAME = 'C:\Data\Ac]me.mdf'")]
        [InlineData("O'Neil", @"D:\Sql's\", "CREATE DATABASE [O'Neil]", @"FILENAME = 'D:\Sql''s\O''Neil.ldf'")]
        [InlineData(null, null, "CREATE DATABASE []", "FILENAME = '.mdf'")]
        public void The_database_script_escapes_the_name_and_folder_where_each_is_quoted(string sirket, string dizin, string veritabani, string dosya)
        {
            string script = new SqlSorgular(sirket, dizin).VeritabaniniOlustur();

            Assert.Contains(veritabani, script);
            Assert.Contains(dosya, script);
        }
    }
}
