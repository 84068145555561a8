using System;
using System.IO;

namespace MineTra.Log
{
    /// <summary>
    /// The program's running log: each line is written with its time to a file per day in the Log folder beside the
    /// program.
    /// </summary>
    public static class Logger
    {
        private static readonly object Kilit = new object();

        public static void Write(string mesaj)
        {
            lock (Kilit)
            {
                string klasor = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                Directory.CreateDirectory(klasor);
                File.AppendAllText(Path.Combine(klasor, DateTime.Today.ToString("yyyy-MM-dd") + ".txt"),
                    DateTime.Now.ToString("HH:mm:ss.fff") + " " + mesaj + Environment.NewLine);
            }
        }

        public static void WriteException(Exception hata)
        {
            Write(hata.ToString());
        }
    }
}
