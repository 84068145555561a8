using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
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

        /// <summary>
        /// The creation itself (FrmDBOlustur.Olustur, on the connection AnaSayfa opened): its first
        /// step asks SQL Server whether the company database exists, before any IDSql file is read;
        /// with no server the run stops there and shows the statement it sent.
        /// </summary>
        [Fact]
        public void The_creation_first_asks_the_server_for_the_company_database_and_shows_the_failed_statement()
        {
            var sorgu = new SqlCommand { Connection = new SqlConnection(Mesajlar.SunucuYok) };
            using (var frm = new FrmDBOlustur(sorgu, "ACME"))
            {
                var shown = Mesajlar.Yakala(frm.Olustur);

                Assert.StartsWith("Sorgu:select count(*) from master..sysdatabases Where name = @name\nBağlantı:" + Mesajlar.SunucuYok, Assert.Single(shown));
                Assert.Equal("ACME", sorgu.Parameters["@name"].Value);
            }
        }

        /// <summary>
        /// Load starts the creation on a thread of its own; the command's connection is not open,
        /// so its first statement fails at once and the failure is shown from that thread.
        /// </summary>
        [Fact]
        public void The_creation_thread_shows_its_failure_on_the_window_s_own_thread()
        {
            var sorgu = new SqlCommand { Connection = new SqlConnection(Mesajlar.SunucuYok) };
            using (var frm = new FrmDBOlustur(sorgu, "ACME"))
            using (var timer = new Timer { Interval = 200 })
            {
                // For each message box: whether it belongs to a thread other than the window's.
                var baskaThreadde = new List<bool>();
                int tik = 0;
                timer.Tick += (s, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        baskaThreadde.Add(box.InvokeRequired);
                        box.Invoke((MethodInvoker)box.Close);
                    }
                    if (baskaThreadde.Count > 0 || ++tik == 50)
                        frm.Close();
                };
                timer.Start();

                frm.ShowDialog();

                Assert.Equal(new[] { false }, baskaThreadde);
            }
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
