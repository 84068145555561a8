using Microsoft.Owin.Hosting;
using System;
using System.Configuration;
using System.Windows.Forms;

namespace IISForm
{
    static class Program
    {
        /// <summary>
        /// Serves the report controllers on 127.0.0.1 at the port from the settings until the
        /// process ends.
        /// </summary>
        [STAThread]
        static void Main()
        {
            using (WebApp.Start<Startup>("http://127.0.0.1:" + ConfigurationManager.AppSettings["Port"] + "/"))
            {
                Application.Run();
            }
        }
    }
}
