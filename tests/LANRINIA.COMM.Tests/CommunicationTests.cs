using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using LANRINIA.COMM.BASESYSTEM;
using LANRINIA.COMM.BUSINESS;
using LANRINIA.COMM.ENTITY;
using LANRINIA.COMM.SESSION;
using Newtonsoft.Json;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LANRINIA.COMM.Tests
{
    // The controllers are static, so the client service runs in its own AppDomain, as it would in its own process.
    public class ClientService : MarshalByRefObject
    {
        /// <summary>
        /// Lives in the client domain. The property is read from the test domain through the
        /// MarshalByRefObject proxy, so the test sees the client's count rather than a zero in its
        /// own domain.
        /// </summary>
        static int dirListRuns;
        public int DirListRuns => dirListRuns;

        public void Start(string clientKey)
        {
            // The dir-list handler counts each run with Interlocked, because commands can arrive
            // on several threads, and echoes its data.
            WindowsServiceController.DirListRunEvent += c => { System.Threading.Interlocked.Increment(ref dirListRuns); return "dirs of " + c.Data; };
            // Always throws, so Get_SQL_List exercises the error path back to the caller.
            WindowsServiceController.SQLListRunEvent += c => throw new InvalidOperationException("no server");
            // Reports progress 50 and then 100 under the caller's StatusKey before returning its
            // result.
            WindowsServiceController.DirBackupRunEvent += c => { WindowsServiceController.UpdateStatus(c.StatusKey, "50"); WindowsServiceController.UpdateStatus(c.StatusKey, "100"); return "backed up " + c.Data; };
            CommunicationController.Start(SystemTypes.ClientService, clientKey, "127.0.0.1", 6379, "", 10);
        }

        public void Stop() => CommunicationController.Stop();
    }

    public class BusFixture : IDisposable
    {
        public const string Client = "CLIENT-1";
        /// <summary>
        /// A temp file serves as the licence file and is deleted in Dispose.
        /// </summary>
        public readonly string LicenceFile = Path.GetTempFileName();
        readonly AppDomain domain;
        internal readonly ClientService client;

        public BusFixture()
        {
            // The licence file is a JSON array of client keys; only Client is listed.
            File.WriteAllText(LicenceFile, JsonConvert.SerializeObject(new[] { Client }));
            // The new domain reuses this domain's setup, so it can load the test assembly and its
            // references.
            domain = AppDomain.CreateDomain("client", null, AppDomain.CurrentDomain.SetupInformation);
            client = (ClientService) domain.CreateInstanceAndUnwrap(typeof(ClientService).Assembly.FullName, typeof(ClientService).FullName);
            // The client is started inside its domain before the web server starts in this domain
            // with the licence file.
            client.Start(Client);
            CommunicationController.Start(SystemTypes.WebServer, "", "127.0.0.1", 6379, "", 1, LicenceFile);
        }

        public void Dispose()
        {
            // Teardown runs in reverse: web server, then client, then the domain unload, and last
            // the file.
            CommunicationController.Stop();
            client.Stop();
            AppDomain.Unload(domain);
            File.Delete(LicenceFile);
        }
    }

    public class CommunicationTests : IClassFixture<BusFixture>
    {
        readonly BusFixture bus;
        public CommunicationTests(BusFixture bus) { this.bus = bus; }

        [Fact]
        public void Server_and_client_exchange_a_command_and_its_result_once()
        {
            // The counter spans the whole fixture, including other tests' dir-list calls, so only
            // the difference is checked.
            var before = bus.client.DirListRuns;
            for (int n = 0; n < 5; n++)
            {
                var result = CommandController.CommandCall<string>(BusFixture.Client, CommandTypes.Get_Dir_List, @"C:\Yedek" + n).Result;

                Assert.True(result.Success, result.Message);
                Assert.Equal(@"dirs of C:\Yedek" + n, result.Data);
            }
            // The pause gives any second delivery of a command time to run. The check below then
            // proves each of the five commands ran exactly once.
            System.Threading.Thread.Sleep(1000);

            Assert.Equal(before + 5, bus.client.DirListRuns);
        }

        // Ten callers at once each get the answer to their own command: a key shared by two commands gave one
        // caller the other's answer and left the other waiting until its timeout.
        [Fact]
        public void Bursts_of_parallel_calls_each_get_their_own_answer()
        {
            for (int burst = 0; burst < 10; burst++)
            {
                int ready = 0;
                // LongRunning gives each task its own thread, so ten tasks spinning at once do not
                // starve the thread pool.
                var calls = Enumerable.Range(0, 10).Select(n => "D" + burst + "-" + n).Select(dir => Task.Factory.StartNew(() =>
                {
                    Interlocked.Increment(ref ready);
                    // Spin barrier: no task calls until all ten have started, so the ten commands
                    // go out as close together as possible.
                    while (Volatile.Read(ref ready) < 10) { }
                    return CommandController.CommandCall<string>(BusFixture.Client, CommandTypes.Get_Dir_List, dir).Result;
                }, TaskCreationOptions.LongRunning)).ToArray();

                for (int n = 0; n < 10; n++)
                    Assert.Equal("dirs of D" + burst + "-" + n, calls[n].Result.Data);
            }
        }

        [Fact]
        public void A_failing_client_handler_comes_back_as_an_error_result()
        {
            var result = CommandController.CommandCall<string>(BusFixture.Client, CommandTypes.Get_SQL_List).Result;

            Assert.False(result.Success);
            // Code names both the command type and the client key of the failed call.
            Assert.Equal("COMMANDTYPE=>Get_SQL_List: CLIENTNAME=>" + BusFixture.Client, result.Code);
        }

        [Theory]
        [InlineData(BusFixture.Client, true)]
        [InlineData("CLIENT-UNKNOWN", false)]
        public void Web_server_checks_client_keys_against_the_licence_file(string key, bool licensed)
        {
            Assert.Equal(licensed, LicenseController.CheckLicense(key));
        }

        [Fact]
        public void New_and_removed_licences_are_written_to_the_file()
        {
            LicenseController.CreateNewLicense("CLIENT-2");
            LicenseController.RemoveLicense(BusFixture.Client);
            // Start re-reads the file, so the checks below see what was written rather than
            // in-memory state.
            LicenseController.Start(bus.LicenceFile);
            try
            {
                Assert.Equal(new List<string> { "CLIENT-2" }, JsonConvert.DeserializeObject<List<string>>(File.ReadAllText(bus.LicenceFile)));
                Assert.True(LicenseController.CheckLicense("CLIENT-2"));
                Assert.False(LicenseController.CheckLicense(BusFixture.Client));
            }
            finally
            {
                // Restores CLIENT-1 and drops CLIENT-2, so the other tests still find the original
                // licence.
                LicenseController.CreateNewLicense(BusFixture.Client);
                LicenseController.RemoveLicense("CLIENT-2");
            }
        }

        [Theory]
        [InlineData(CommunicationController.ServerKey, "42")]
        [InlineData("CLIENT-OTHER", null)]
        public void Web_server_takes_status_updates_addressed_to_it(string target, string expected)
        {
            string got = null;
            WebServerController.CommandStatusDelegate set = (k, v) => got = k + "=" + v;
            WebServerController.CommandStatusSetEvent += set;
            try
            {
                // Feeds a serialized StatusUpdate straight to Interpreter, bypassing transport.
                // Only a TargetName equal to ServerKey raises CommandStatusSetEvent.
                CommunicationController.Interpreter(JsonConvert.SerializeObject(new ChannelCommand
                {
                    CommandType = (int) CommandTypes.StatusUpdate, TargetName = target, StatusKey = "backup", StatusValue = "42"
                }));
            }
            finally { WebServerController.CommandStatusSetEvent -= set; }

            // A null expectation means the handler must never have run.
            Assert.Equal(expected == null ? null : "backup=" + expected, got);
        }

        // The client's handler reports the long command's progress twice; the web side hears both, under the caller's key.
        [Fact]
        public void Status_updates_of_a_long_command_reach_the_web_side()
        {
            // The updates may arrive on other threads, so a concurrent collection is used. Sorting
            // removes arrival order from the check.
            var got = new System.Collections.Concurrent.ConcurrentBag<string>();
            WebServerController.CommandStatusDelegate set = (k, v) => got.Add(k + "=" + v);
            WebServerController.CommandStatusSetEvent += set;
            try
            {
                var result = CommandController.LongCommandCall<string>(BusFixture.Client, CommandTypes.Do_Dir_Backup, "backup-7", @"C:\Yedek").Result;
                Assert.Equal(@"backed up C:\Yedek", result.Data);
            }
            finally { WebServerController.CommandStatusSetEvent -= set; }

            Assert.Equal(new[] { "backup-7=100", "backup-7=50" }, got.OrderBy(s => s));
        }

        [Theory]
        [InlineData(CommandTypes.Get_Dir_List, CommandCategories.Standart)]
        [InlineData(CommandTypes.StatusUpdate, CommandCategories.Standart)]
        [InlineData(CommandTypes.Do_SQL_Backup, CommandCategories.Long)]
        [InlineData(CommandTypes.StartGoogleDownload, CommandCategories.Long)]
        public void Command_types_fall_into_standard_and_long(CommandTypes type, CommandCategories category)
        {
            // CommandCategory is an extension on CommandTypes, mapping each type to Standart or
            // Long.
            Assert.Equal(category, type.CommandCategory());
        }
    }
}
