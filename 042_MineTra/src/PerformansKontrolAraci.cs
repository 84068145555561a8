/*
 * Appends timestamped timing notes to a text file, silently dropping any write that fails.
 */
using System;
using System.IO;

namespace MineTra
{
    public static class PerformansKontrolAraci
    {
        private const string LogFile = "ContosoPerformansAnaliz.txt";

        private static void InternalWrite(string log)
        {
            try
            {
                // The relative file name resolves against the process's current directory, and the
                // empty catch hides any I/O error.
                using (StreamWriter sw = File.AppendText(PerformansKontrolAraci.LogFile))
                {
                    // WriteLine plus the extra "\r\n" leaves a blank line after every entry.
                    sw.WriteLine(log + "\r\n");
                }
            }
            catch
            {
            }
        }

        public static void Write(string log)
        {
            // DateTime.Now is read twice, once for the timestamp and once for the milliseconds.
            PerformansKontrolAraci.InternalWrite(string.Format("{0}+{1}: \r\n{2}", DateTime.Now, DateTime.Now.Millisecond, log));
        }

        public static string Seperator = "\r\n--------------------------------------------------------------\r\n";

        
    }
}
