using Galbelix.Restaurant.Data.Entities.Utils;
using System;
using System.IO;
using System.Linq;

namespace Galbelix.Server.Win.Core
{
    /// <summary>
    /// Appends time-stamped lines to GalbelixServer.log next to the executable.
    /// </summary>
    public static class Logger
    {
        private static readonly object Sync = new object();

        private static string LogFile =>
            Path.Combine(Path.GetDirectoryName(typeof(Logger).Assembly.Location), "GalbelixServer.log");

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
                // Logging is called from catch blocks; a log that can't be written must not hide their answer.
                System.Diagnostics.Debug.WriteLine(ex);
            }
        }

        public static void WriteException(Exception exception)
        {
            Write(exception?.ToString());
        }

        /// <summary>
        /// Writes the laps that Chronometer took since its last Start, e.g. "SUMS: 1: Subtotals 12 ms".
        /// </summary>
        public static void LogPerformance(string title)
        {
            Write($"{title}: {string.Join(", ", Chronometer.Laps.Select(l => $"{l.Item1} {l.Item2} ms"))}");
        }
    }
}
