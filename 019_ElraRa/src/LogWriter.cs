/*
 * A single shared instance appends log lines to one file, and its writers are serialised by a
 * lock.
 */
using System;
using System.IO;

namespace ElraRa
{
    public class LogWriter
    {
        private static readonly LogWriter instance = new LogWriter();
        public static LogWriter Instance { get { return instance; } }

        /// <summary>Appends a time-stamped line to GmpLog.txt beside the program.</summary>
        public void LogInfo(string message)
        {
            // The lock keeps lines from concurrent callers whole; an I/O error drops the line
            // instead of throwing to the caller.
            lock (this)
            {
                try
                {
                    File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GmpLog.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
                }
                catch (IOException) { }
            }
        }
    }
}
