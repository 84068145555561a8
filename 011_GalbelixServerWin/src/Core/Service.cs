using Galbelix.Server.Win.Settings;
using Microsoft.Owin.Hosting;
using System;

namespace Galbelix.Server.Win.Core
{
    /// <summary>
    /// Self-hosts the Web API of Startup on SettingsManager.CurrentSettings.Uri.
    /// </summary>
    public static class Service
    {
        public static ServiceContext Context { get; } = new ServiceContext();

        /// <summary>
        /// Called when the application ends: closes the web host but keeps the saved Running state,
        /// so the next start with switches runs the service again.
        /// </summary>
        public static void Finalize()
        {
            Context.Close();
        }

        public class ServiceContext
        {
            private IDisposable webApp;

            public bool IsRunning => webApp != null;

            public void Start()
            {
                if (webApp != null)
                {
                    return;
                }
                var settings = SettingsManager.CurrentSettings;
                webApp = WebApp.Start<Startup>(settings.Uri);
                settings.Running = true;
                SettingsManager.SaveSettings();
                Logger.Write($"SERVİS BAŞLATILDI: {settings.Uri}");
            }

            public void Stop()
            {
                Close();
                SettingsManager.CurrentSettings.Running = false;
                SettingsManager.SaveSettings();
            }

            internal void Close()
            {
                if (webApp == null)
                {
                    return;
                }
                webApp.Dispose();
                webApp = null;
                Logger.Write("SERVİS DURDURULDU");
            }
        }
    }
}
