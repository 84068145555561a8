using System;
using System.IO;

namespace GenelFonksiyonlar
{
    /// <summary>
    /// Appends time-stamped lines to ElviRix.log next to the executable.
    /// </summary>
    public static class Logger
    {
        private static readonly object Sync = new object();

        private static string LogFile =>
            Path.Combine(Path.GetDirectoryName(typeof(Logger).Assembly.Location), "ElviRix.log");

        public static void Write(string message)
        {
            try
            {
                lock (Sync)
                {
                    File.AppendAllText(LogFile, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {message}{Environment.NewLine}");
                }
            }
            catch (Exception ex)
            {
                // Called from catch blocks; a log that can't be written must not hide their handling.
                System.Diagnostics.Debug.WriteLine(ex);
            }
        }
    }
}
