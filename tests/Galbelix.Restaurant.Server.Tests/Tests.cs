/*
 * Launches the real server process with command-line switches and checks what it saves, what its
 * HTTP controllers answer and what a second launch does to a running one. The tests point the
 * database at a port where nothing listens, so every database call fails fast and its SqlClient
 * error proves the request reached SQL Server. The collection attribute keeps these tests from
 * running in parallel, and the constructor wipes the settings before each test. Some tests also
 * cover the Win helpers in-process, and TableColor checks how a table's color follows its states.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Galbelix.Restaurant.Data.Entities.DTOs;
using Galbelix.Server.Win.Settings;
using Xunit;

namespace Galbelix.Restaurant.Server.Tests
{
    /// <summary>
    /// Jobs of the program, run as its users start it; one at a time, since the program allows one instance.
    /// </summary>
    [Collection("server process")]
    public class ServerJobs
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with no saved settings;
        /// File.Delete does not throw when the file is absent.
        /// </summary>
        public ServerJobs()
        {
            File.Delete(ServerProcess.SettingsFile);
            File.Delete(ServerProcess.AyarlarFile);
        }

        [Fact]
        public void RunStopFromSecondLaunchAndSettingsReadBackAtNextStart()
        {
            // The first launch saves port and database; a second launch with -stop must stop it; a
            // third launch with only -run must take both back from the saved settings.
            var port = ServerProcess.FreePort();
            var first = ServerProcess.Launch($"-port={port}", "-run", $"-db={ServerProcess.NoSqlServer}");
            try
            {
                ServerProcess.WaitForSettings(port, true);
                // NotNull only requires that something answers on the port, whatever the status.
                Assert.NotNull(ServerProcess.Get(port, "api/Kasalar/1", out _));

                // The second instance gets no port: it only has to tell the running one to stop
                // and then exit within 30 seconds.
                var second = ServerProcess.Launch("-stop");
                Assert.True(second.WaitForExit(30000));
                ServerProcess.WaitForSettings(port, false);
                Assert.Null(ServerProcess.Get(port, "api/Kasalar/1", out _));
            }
            finally
            {
                // Killed even when an assertion fails, so the port and the single-instance lock
                // are free for the next launch.
                ServerProcess.Kill(first);
            }

            var next = ServerProcess.Launch("-run");
            try
            {
                var settings = ServerProcess.WaitForSettings(port, true);
                // The saved connection string holds spaces where the switch had %20, so the
                // expected value is decoded the same way.
                Assert.Equal(ServerProcess.NoSqlServer.Replace("%20", " "), settings.DbSettings.ConnectionString);
                Assert.NotNull(ServerProcess.Get(port, "api/Kasalar/1", out _));
            }
            finally
            {
                ServerProcess.Kill(next);
            }
        }

        [Fact]
        public void EveryControllerReachesSqlServerAndAnswersWithItsError()
        {
            // Ayarlar.xml must exist before launch so that bare -sysdb can build the system
            // database connection from it.
            WriteAyarlar();
            var port = ServerProcess.FreePort();
            var server = ServerProcess.Launch($"-port={port}", "-run", $"-db={ServerProcess.NoSqlServer}", "-sysdb");
            try
            {
                ServerProcess.WaitForSettings(port, true);
                // One route per controller, with the login code sent as base64 of its UTF-8 text.
                var routes = new[]
                {
                    "api/Sys/Login/" + Convert.ToBase64String(Encoding.UTF8.GetBytes("1234")),
                    "api/Settings/GetParam/RestKuverKullan/Restaurant/admin",
                    "api/Procs/MasaKategoriGetir",
                    "api/Funcs/Menu/1",
                    "api/Funcs/MasalariGetir/1/0/true",
                    "api/Kasalar/1",
                    "api/Stoklar"
                };
                foreach (var route in routes)
                {
                    var status = ServerProcess.Get(port, route, out var body);
                    // Because nothing listens on port 1, each controller must fail with 500 and
                    // name SqlException in the body, which proves it got as far as opening a
                    // connection.
                    Assert.True(status == HttpStatusCode.InternalServerError, $"{route}: {status}");
                    Assert.True(body.Contains("System.Data.SqlClient.SqlException"), $"{route}: {body}");
                }
            }
            finally
            {
                ServerProcess.Kill(server);
            }
        }

        [Fact]
        public void PrintBillItemsLoadsMineTraFromTheProgramFolderAndPrintsUpToSqlServer()
        {
            var port = ServerProcess.FreePort();
            var server = ServerProcess.Launch($"-port={port}", "-run", $"-db={ServerProcess.NoSqlServer}");
            try
            {
                ServerProcess.WaitForSettings(port, true);
                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) })
                {
                    // A minimal bill request; its values only need to carry the call as far as the
                    // database.
                    var json = new StringContent("{\"SirketKodu\":\"X\",\"MasaId\":5,\"AdisyonNo\":\"A-17\"}", Encoding.UTF8, "application/json");
                    var response = client.PostAsync($"http://127.0.0.1:{port}/api/Funcs/PrintBillItems", json).Result;
                    var body = response.Content.ReadAsStringAsync().Result;
                    Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
                    // The stack text in the body must show that the failure came from
                    // SqlConnection.Open in SqlClient.
                    Assert.Contains("SqlConnection.Open", body);
                    Assert.Contains("System.Data.SqlClient", body);
                }
            }
            finally
            {
                ServerProcess.Kill(server);
            }
        }

        [Fact]
        public void TestExecuteCallsTheRunningServerThroughApiService()
        {
            var port = ServerProcess.FreePort();
            var server = ServerProcess.Launch($"-port={port}", "-run", $"-db={ServerProcess.NoSqlServer}");
            try
            {
                ServerProcess.WaitForSettings(port, true);
                // Test.Execute reads the port from the in-process SettingsManager, so pointing it
                // at the launched server makes the call go there.
                SettingsManager.CurrentSettings.Port = port.ToString();

                var shown = ShownMessages(() => Galbelix.Server.Win.Core.Test.Execute().Wait());

                // Exactly one box must be shown, the error box, and it must carry the 500 status
                // of the failed call.
                var message = Assert.Single(shown);
                Assert.StartsWith("Test sırasında hata oluştu", message);
                Assert.Contains("500", message);
            }
            finally
            {
                ServerProcess.Kill(server);
            }
        }

        /// <summary>
        /// Each row gives the switches, whether Ayarlar.xml is written, and the expected connection
        /// string and displayed name for the database and then for the system database.
        /// </summary>
        public static IEnumerable<object[]> ConnectionSwitches => new[]
        {
            // -db-name and bare -sysdb build both from Ayarlar.xml; the system database defaults to GALBELIX.
            new object[] { "-db-name=Firma%20A -sysdb", true, Built("Firma A"), "Firma A", Built("GALBELIX"), "GALBELIX" },
            new object[] { "-sysdb=SYSTEM", true, null, null, Built("SYSTEM"), "SYSTEM" },
            // -db-name is applied after -db and wins.
            new object[] { "-db=Data%20Source=raw -db-name=Firma", true, Built("Firma"), "Firma", null, null },
            new object[] { "-db=Data%20Source=raw", false, "Data Source=raw", null, null, null },
            // Without Ayarlar.xml the built connection string is null, the shown name stays.
            new object[] { "-db-name=Firma", false, null, "Firma", null, null },
        };

        [Theory]
        [MemberData(nameof(ConnectionSwitches))]
        public void SwitchesSetTheConnectionStrings(string switches, bool withAyarlar, string db, string dbShown, string sysDb, string sysDbShown)
        {
            if (withAyarlar)
            {
                WriteAyarlar();
            }
            var port = ServerProcess.FreePort();
            // Switches are split on spaces into separate arguments, which is why the values inside
            // them use %20.
            var server = ServerProcess.Launch(new[] { $"-port={port}", "-run" }.Concat(switches.Split(' ')).ToArray());
            try
            {
                var settings = ServerProcess.WaitForSettings(port, true);
                Assert.Equal(db, settings.DbSettings.ConnectionString);
                Assert.Equal(dbShown, settings.DbSettings.DisplayedConnectionString);
                Assert.Equal(sysDb, settings.SysDbSettings.ConnectionString);
                Assert.Equal(sysDbShown, settings.SysDbSettings.DisplayedConnectionString);
            }
            finally
            {
                ServerProcess.Kill(server);
            }
        }

        private static string Built(string catalog) =>
            $"Data Source=127.0.0.1,1;Connect Timeout=1;initial catalog={catalog};User ID=u;Password=p;";

        /// <summary>
        /// Ayarlar.xml as the suite keeps it: the YK attributes AES-encrypted with the program's own
        /// (placeholder) settings key, read here from the program rather than written down.
        /// </summary>
        private static void WriteAyarlar()
        {
            // SettingsKey is a private constant, so its value is read through reflection with
            // GetRawConstantValue instead of being copied into the test.
            var key = (string)typeof(GalbelixHelper).GetField("SettingsKey", BindingFlags.NonPublic | BindingFlags.Static).GetRawConstantValue();
            File.WriteAllText(ServerProcess.AyarlarFile,
                $"<GALBELIXYazilim><Baglanti><YK Server=\"{Encrypt("127.0.0.1,1;Connect Timeout=1", key)}\" UserName=\"{Encrypt("u", key)}\" Password=\"{Encrypt("p", key)}\" /></Baglanti></GALBELIXYazilim>");
        }

        private static string Encrypt(string text, string key)
        {
            using (var aes = Aes.Create())
            {
                // The key and the IV are drawn one after the other from the same derived byte
                // stream, so swapping the two GetBytes calls would change both.
                var pdb = new Rfc2898DeriveBytes(key, new byte[13]);
                aes.Key = pdb.GetBytes(32);
                aes.IV = pdb.GetBytes(16);
                // The text is encrypted as UTF-16 bytes, and the ciphertext is stored as base64 in
                // the XML attribute.
                var bytes = Encoding.Unicode.GetBytes(text);
                return Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        /// <summary>Runs action, closing each message box it shows; returns their texts.</summary>
        private static List<string> ShownMessages(Action action)
        {
            // The action runs on a pool thread while this thread polls every 100 ms for up to 60
            // seconds. Each open MessageBoxForm is recorded once and then closed, so a blocking
            // Show inside the action can return.
            var shown = new List<string>();
            var run = Task.Run(action);
            var deadline = DateTime.Now.AddSeconds(60);
            while (!run.IsCompleted && DateTime.Now < deadline)
            {
                Thread.Sleep(100);
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // Mono's message box keeps its text in this field.
                    var text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    if (!shown.Contains(text))
                    {
                        shown.Add(text);
                    }
                    // Closing goes through BeginInvoke so it runs on the thread that owns the box.
                    box.BeginInvoke(new Action(box.Close));
                }
            }
            // Wait rethrows any exception from the action and fails the test if the action still
            // hangs 10 seconds after the loop.
            Assert.True(run.Wait(10000));
            return shown;
        }
    }

    /// <summary>
    /// Table.Color follows a fixed priority: an empty table is grey, then a printed bill is black,
    /// then a timeout is red, and otherwise the table is green.
    /// </summary>
    public class TableColor
    {
        [Theory]
        [InlineData(false, true, true, "#bdc3c7")]   // empty table: grey whatever its flags
        [InlineData(true, true, true, "#000000")]    // printed bill wins over timeout
        [InlineData(true, false, true, "#ff0000")]   // timeout
        [InlineData(true, false, false, "#16a085")]  // occupied, nothing pending
        public void ColorFollowsThePriorityOfTheTableStates(bool dolu, bool hesapYazdirildi, bool timeOut, string hex)
        {
            var table = new Table { Dolu = dolu, HesapYazdirildi = hesapYazdirildi, TimeOut = timeOut };

            // The expected color comes from the same hex parsing in Xamarin.Forms, so the
            // comparison is by value.
            Assert.Equal(Xamarin.Forms.Color.FromHex(hex), table.Color);
        }
    }
}
