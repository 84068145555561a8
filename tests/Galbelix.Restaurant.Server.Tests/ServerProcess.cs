/*
 * Starts the packaged server under mono in the test output folder and reads back what it saves, so
 * the tests can drive the real program from outside. Launch starts a process, and FreePort picks
 * the port passed to it with -port. WaitForSettings polls the encrypted settings file until the
 * server records the expected port and running state. After that, Get probes the HTTP API, and
 * Kill ends the process. All of these members share the one Folder, where the executable, the
 * settings JSON and Ayarlar.xml sit side by side.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using Galbelix.Server.Win.Settings;
using Newtonsoft.Json;

namespace Galbelix.Restaurant.Server.Tests
{
    /// <summary>
    /// Runs Galbelix.Restaurant.Server.exe (copied beside the tests) under mono, as its users start it.
    /// </summary>
    internal static class ServerProcess
    {
        /// <summary>
        /// The folder of the test assembly, which is the working directory of every launched server
        /// and where all settings files are read and written.
        /// </summary>
        public static readonly string Folder = Path.GetDirectoryName(typeof(ServerProcess).Assembly.Location);
        public static string SettingsFile => Path.Combine(Folder, "GalbelixServiceSettings.json");
        public static string AyarlarFile => Path.Combine(Folder, "Ayarlar.xml");

        // 127.0.0.1 port 1: nothing listens, so SqlClient fails at once.
        public const string NoSqlServer = "Data%20Source=127.0.0.1,1;Initial%20Catalog=X;User%20ID=u;Password=p;Connect%20Timeout=1";

        /// <summary>
        /// Binding to port 0 makes the OS choose a free loopback port, which is read back from the
        /// endpoint before the listener is released for the server to take.
        /// </summary>
        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static Process Launch(params string[] args)
        {
            // Arguments are joined with spaces into one command line, so a value must not contain
            // a space; the connection strings here encode spaces as %20 for that reason.
            var info = new ProcessStartInfo("mono", "Galbelix.Restaurant.Server.exe " + string.Join(" ", args))
            {
                WorkingDirectory = Folder,
                UseShellExecute = false
            };
            // Asks mono to resolve file paths case-insensitively and accept backslashes, as the
            // program would on Windows.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(info);
        }

        public static void Kill(Process process)
        {
            // An already finished process is left alone; otherwise the wait of up to 10 seconds
            // lets the port and settings file be released before the next test.
            if (!process.HasExited)
            {
                process.Kill();
                process.WaitForExit(10000);
            }
        }

        public static ServiceSettings ReadSettings()
        {
            // The settings file holds encrypted text, so it is decrypted with EncryptionHelper
            // before the JSON is deserialized.
            return JsonConvert.DeserializeObject<ServiceSettings>(EncryptionHelper.Decrypt(File.ReadAllText(SettingsFile)));
        }

        /// <summary>Waits until the saved settings say the service runs on the port (or stopped).</summary>
        public static ServiceSettings WaitForSettings(int port, bool running)
        {
            // 150 tries with 200 ms sleeps give the server about 30 seconds; read errors while the
            // server is mid-write are swallowed and retried.
            for (var i = 0; i < 150; i++)
            {
                try
                {
                    var settings = ReadSettings();
                    // Port is stored as a string in the settings, so the int is compared through
                    // ToString.
                    if (settings.Running == running && settings.Port == port.ToString())
                    {
                        return settings;
                    }
                }
                catch (IOException) { }
                catch (FormatException) { }
                catch (JsonException) { }
                catch (System.Security.Cryptography.CryptographicException) { }
                Thread.Sleep(200);
            }
            throw new TimeoutException($"settings never showed Running={running} on port {port}");
        }

        /// <summary>Status code of GET url, or null when nothing answers.</summary>
        public static HttpStatusCode? Get(int port, string path, out string body)
        {
            using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) })
            {
                try
                {
                    // Result wraps a refused connection or a timeout in AggregateException, which
                    // yields null; an error status such as 500 does not throw and is returned with
                    // its body.
                    var response = client.GetAsync($"http://127.0.0.1:{port}/{path}").Result;
                    body = response.Content.ReadAsStringAsync().Result;
                    return response.StatusCode;
                }
                catch (AggregateException)
                {
                    body = null;
                    return null;
                }
            }
        }
    }
}
