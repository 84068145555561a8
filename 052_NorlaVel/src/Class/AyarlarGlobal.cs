using NorlaVel.Properties;

namespace NorlaVel.Class
{
    /// <summary>
    /// The program-wide settings, read from NorlaVel.exe.config (Properties.Settings).
    /// </summary>
    public static class AyarlarGlobal
    {
        /// <summary>Connection to the SQL Server that holds GALBELIX and the company databases.</summary>
        public static string BaglantiCumlesi => Settings.Default.BaglantiCumlesi;

        /// <summary>Folder on the server where a new company database's files are created.</summary>
        public static string Dizin => Settings.Default.Dizin;
    }
}
