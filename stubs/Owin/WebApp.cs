// Stands in for OWIN (packages Microsoft.Owin.Hosting and Microsoft.Owin.Host.HttpListener): starts a web app on an HttpListener.
using System;
using System.Reflection;
using Owin;

namespace Microsoft.Owin.Hosting
{
    public static class WebApp
    {
        /// <summary>Creates TStartup, calls its Configuration(IAppBuilder) and serves the result on url until disposed.</summary>
        public static IDisposable Start<TStartup>(string url)
        {
            var startup = Activator.CreateInstance<TStartup>();
            var configuration = typeof(TStartup).GetMethod("Configuration", BindingFlags.Public | BindingFlags.Instance, null, new[] { typeof(IAppBuilder) }, null)
                                ?? throw new MissingMethodException(typeof(TStartup).FullName, "Configuration");
            return Start(url, app => configuration.Invoke(startup, new object[] { app }));
        }

        public static IDisposable Start(string url, Action<IAppBuilder> startup)
        {
            var app = new HttpListenerAppBuilder();
            startup(app);
            return app.Listen(url);
        }
    }
}
