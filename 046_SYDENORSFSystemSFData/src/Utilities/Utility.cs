/*
 * Converts between Connection objects and ADO.NET connection strings for SQL Server and Access.
 * GetConnectionString builds a string from the connection's fields. AssignConnectionParameters
 * goes the other way, splitting a string into key=value pairs and copying the recognised keys onto
 * the connection. IsNumeric is a standalone digit check.
 */
using System;
using SYDENOR.SFSystem.SFData.Enums;

namespace SYDENOR.SFSystem.SFData.Utilities
{
    public class Utility
    {
        /// <summary>
        /// A null string leaves the connection unchanged. ProviderType must already be set, because
        /// it picks the parser, and other providers are ignored.
        /// </summary>
        public static void AssignConnectionParameters(Connection Cnn_, string ConnectionString_)
        {
            if (ConnectionString_ == null) return;
            switch (Cnn_.ProviderType)
            {
                case PROVIDER_TYPE.SQLSERVER2008:
                    AssignSql2008ConnectionParameters(Cnn_, ConnectionString_);
                    break;
                case PROVIDER_TYPE.ACCESS:
                    AssignAccessConnectionParameters(Cnn_, ConnectionString_);
                    break;
            }
        }


        /// <summary>
        /// Returns an empty string for providers other than SQL Server and Access.
        /// </summary>
        public static string GetConnectionString(Connection Cnn_)
        {
            string ConnectionString = string.Empty;
            switch (Cnn_.ProviderType)
            {
                case PROVIDER_TYPE.SQLSERVER2008:
                    // A timeout of zero or less falls back to 300 seconds. A port of -1 means no
                    // port; any other port is appended after a comma, so DataSource "srv" with
                    // Port 1433 gives "Data Source=srv,1433".
                    if (Cnn_.TimeOut > 0)
                        ConnectionString = "Connection Timeout=" + Cnn_.TimeOut.ToString() + ";Password=" + Cnn_.Password + ";Persist Security Info=True;User ID=" + Cnn_.UserName + ";Initial Catalog=" + Cnn_.Database + ";MultipleActiveResultSets=True;Data Source=" + Cnn_.DataSource + (Cnn_.Port == -1 ? "" : "," + Cnn_.Port.ToString());
                    else
                        ConnectionString = "Connection Timeout=300;Password=" + Cnn_.Password + ";Persist Security Info=True;User ID=" + Cnn_.UserName + ";Initial Catalog=" + Cnn_.Database + ";MultipleActiveResultSets=True;Data Source=" + Cnn_.DataSource + (Cnn_.Port == -1 ? "" : "," + Cnn_.Port.ToString());
                    break;
                case PROVIDER_TYPE.ACCESS:
                    // Only DataSource, UserName and Password are used, and the password is written
                    // under the Jet OLEDB:Database Password key.
                    ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + Cnn_.DataSource + ";User Id=" + Cnn_.UserName + ";Jet OLEDB:Database Password=" + Cnn_.Password + ";";
                    break;
            }
            return ConnectionString;
        }

        /// <summary>
        /// True only if every character is an ASCII digit (codes 48 to 57), so "123" passes while
        /// "-1", "1.5" and " 7" fail. An empty string returns true because the loop never runs.
        /// </summary>
        public static bool IsNumeric(string Value_)
        {
            foreach (char Chr in Value_)
            {
                if (Chr <= 47 || Chr >= 58) return false;
            }
            return true;
        }

        private static void AssignSql2008ConnectionParameters(Connection Cnn_, string ConnectionString_)
        {
            // Splits on every ';' and then on the first '=' only, so a value may contain '=' but
            // not ';'. Empty segments, such as the one after a trailing ';', match no key and are
            // passed over.
            string[] Parameters = ConnectionString_.Split(new char[] { ';' });
            foreach (string Parameter in Parameters)
            {
                string[] KeyValue = Parameter.Split(new char[] { '=' }, 2);
                // ToUpper follows the current culture. Under a culture that upper-cases i to İ,
                // "Initial Catalog" becomes INİTİAL CATALOG and "Connection Timeout" becomes
                // CONNECTİON TİMEOUT, so the dotted spellings below are accepted too. Keys are not
                // trimmed, so spaces around a key prevent a match.
                switch (KeyValue[0].ToUpper())
                {
                    case "PASSWORD":
                        Cnn_.Password = KeyValue[1];
                        break;
                    case "USER ID":
                        Cnn_.UserName = KeyValue[1];
                        break;
                    case "INİTİAL CATALOG":
                        Cnn_.Database = KeyValue[1];
                        break;
                    case "İNİTİAL CATALOG":
                        Cnn_.Database = KeyValue[1];
                        break;
                    case "INITIAL CATALOG":
                        Cnn_.Database = KeyValue[1];
                        break;
                    case "DATA SOURCE":
                        Cnn_.DataSource = KeyValue[1];
                        break;
                    case "CONNECTİON TİMEOUT":
                    case "CONNECTION TIMEOUT":
                        // A timeout that does not parse as an integer is ignored, and the previous
                        // TimeOut stays.
                        try
                        {
                            Cnn_.TimeOut = Convert.ToInt32(KeyValue[1]);
                        }
                        catch
                        {
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Parses the same way as the SQL Server variant but reads only Password, User ID and Data
        /// Source. The Jet OLEDB:Database Password key that GetConnectionString writes does not
        /// match "PASSWORD", so it is not read back.
        /// </summary>
        private static void AssignAccessConnectionParameters(Connection Cnn_, string ConnectionString_)
        {
            string[] Parameters = ConnectionString_.Split(new char[] { ';' });
            foreach (string Parameter in Parameters)
            {
                string[] KeyValue = Parameter.Split(new char[] { '=' }, 2);
                switch (KeyValue[0].ToUpper())
                {
                    case "PASSWORD":
                        Cnn_.Password = KeyValue[1];
                        break;
                    case "USER ID":
                        Cnn_.UserName = KeyValue[1];
                        break;
                    case "DATA SOURCE":
                        Cnn_.DataSource = KeyValue[1];
                        break;
                }
            }
        }
    }
}
