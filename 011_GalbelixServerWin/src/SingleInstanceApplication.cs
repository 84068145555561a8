/*
 * Runs the server UI as a single-instance application whose command-line switches reconfigure the
 * service. The first launch applies its switches before the main form is created; a later launch
 * is routed to this process, where StartupNextInstance swaps in that launch's switches and applies
 * them the same way. Any switches stop the service, write database, system database and port
 * values into the shared settings, and start the service again when it was running or -run/-start
 * is given, unless -stop is present.
 */
using Galbelix.Server.Win.Core;
using Microsoft.VisualBasic.ApplicationServices;
using System;
using System.Linq;
using System.Windows.Forms;
using Galbelix.Server.Win.Forms;
using Galbelix.Server.Win.Settings;

namespace Galbelix.Server.Win
{
    class SingleInstanceApplication : WindowsFormsApplicationBase
    {
        // The program path first, then the switches: this process's own, or those of a second launch.
        private string[] commandLine = Environment.GetCommandLineArgs();

        public SingleInstanceApplication()
        {
            // A second launch then hands its arguments to this process through StartupNextInstance
            // and exits.
            IsSingleInstance = true;

            StartupNextInstance += this.AppStartupNextInstance;
        }
        protected override bool OnUnhandledException(Microsoft.VisualBasic.ApplicationServices.UnhandledExceptionEventArgs e)
        {
            Logger.Write(".: BEKLENMEYEN HATA :.");
            Logger.WriteException(e.Exception);
            return base.OnUnhandledException(e);
        }
        protected override void OnShutdown()
        {
            Logger.Write("SERVİS UYGULAMASI SONLANDIRILDI!");
            base.OnShutdown();
        }
        private static string Normalize(string s)
        {
            return s?.Replace("%20", "").Replace("%92", "\\");
        }
        /// <summary>
        /// Matches the first argument containing "-name=", ignoring case, and returns everything
        /// after its first '=', or null when none matches. Example: "-db=Data Source=srv" gives
        /// "Data Source=srv"; "-db-name=A%20B" matches "-db-name" as "A B" but does not match
        /// "-db".
        /// </summary>
        private string GetValue(string param)
        {
            var setting = commandLine
                .ToList()
                .FirstOrDefault(a => a.ToLower()
                    .Contains($"-{param.ToLower().Trim('-', '=',' ')}="));

            var value = setting?.Substring(setting.IndexOf('='))
                .TrimStart('=')
                .Replace("%20", " ");
            return Normalize(value);
        }
        /// <summary>
        /// Requires the whole argument to equal the key once dashes, '=' and spaces are trimmed, so
        /// "--run=" matches "run" but "-sysdb=X" does not match "sysdb".
        /// </summary>
        private bool HasKey(string param)
        {
            var key = param.ToLower().Trim('-', '=', ' ');
            return commandLine
                       .ToList()
                       .Any(a => a.ToLower().Trim('-', '=', ' ') == key);
        }
        private void ProcessArgs(bool firstInstance)
        {
            try
            {
                var args = commandLine.ToList();
                if (args.Count <= 1)
                {
                    return;
                }

                // Read before Stop, so a service marked running before this call is started again
                // below.
                var runningState = SettingsManager.CurrentSettings.Running;

                //CONTEXT.STOP
                Service.Context.Stop();

                //-DB
                var value = GetValue("-db");
                if (null != value)
                {
                    SettingsManager.CurrentSettings
                        .DbSettings.ConnectionString = value;
                }
                
                //-DB-NAME
                value = GetValue("-db-name");
                if (null != value)
                {
                    SettingsManager.CurrentSettings
                        .DbSettings.DisplayedConnectionString = Normalize(value);

                    SettingsManager.CurrentSettings
                        .DbSettings.ConnectionString = GalbelixHelper.GetConnectionString(value);
                }
                
                //-SYSDB
                value = GetValue("-sysdb");
                // A bare -sysdb matches only HasKey and takes the default name; -sysdb=Name
                // matches only GetValue.
                if (HasKey("-sysdb") || value != null)
                {
                    if (value == null)
                    {
                        value = "GALBELIX";
                    }
                    SettingsManager.CurrentSettings
                        .SysDbSettings.ConnectionString = GalbelixHelper.GetConnectionString(value);

                    SettingsManager.CurrentSettings
                        .SysDbSettings.DisplayedConnectionString = value;
                }

                //-PORT
                value = GetValue("-port");
                if (null != value)
                {
                    SettingsManager.CurrentSettings.Port = value;
                }

                //BEGINS SERVICE
                var runAfterInitialization = HasKey("-run")
                                             || HasKey("-start");
                // -stop overrides both the earlier running state and -run/-start.
                if ((runningState || runAfterInitialization) && !HasKey("-stop"))
                {
                    Service.Context.Start();
                }
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
                MessageBox.Show($"Parametreler uygulanırken bir hata oluştu:\r\n{ex.Message}");
            }
        }
        private void AppStartupNextInstance(object sender, StartupNextInstanceEventArgs e)
        {
            // A later launch's CommandLine lacks the program path, so this process's path is kept
            // at index 0, as the Count check in ProcessArgs expects.
            commandLine = new[] { commandLine[0] }.Concat(e.CommandLine).ToArray();
            this.ProcessArgs(false);
        }
        protected override void OnCreateMainForm()
        {
            this.ProcessArgs(true);
            this.MainForm = new ServerConfig();
            ((ServerConfig) this.MainForm).SetVisible(false);
        }
    }
}
