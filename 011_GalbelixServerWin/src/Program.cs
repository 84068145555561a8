/*
 * Enables visual styles, then runs the server as a single-instance application whose Run call
 * blocks until shutdown, after which Core.Service.Finalize is called. An exception thrown anywhere
 * in this sequence is logged and reported in a message box.
 */
using Galbelix.Server.Win.Core;
using Galbelix.Server.Win.Forms;
using Microsoft.VisualBasic.ApplicationServices;
using System;
using System.Windows.Forms;

namespace Galbelix.Server.Win
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                var instance = new SingleInstanceApplication();
                instance.Run(args);
                Core.Service.Finalize();
            }
            catch (Exception Err1)
            {
                Logger.WriteException(Err1);
                MessageBox.Show(
                    $"Kritik Hata: \r\n{Err1.Message}\r\n\r\n" +
                    "Uygulama sonlardırılacak!");
            }
        }
    }
}
