namespace Galbelix.Server.Win.Settings
{
    /// <summary>
    /// Saved (encrypted) in GalbelixServiceSettings.json by SettingsManager.
    /// </summary>
    public class ServiceSettings
    {
        public bool Running { get; set; }

        public string Port { get; set; } = "9000";

        /// <summary>
        /// Address the service listens on and ApiService calls.
        /// </summary>
        public string Uri => $"http://127.0.0.1:{Port}/";

        public DbSettings DbSettings { get; set; } = new DbSettings();

        public DbSettings SysDbSettings { get; set; } = new DbSettings();
    }

    public class DbSettings
    {
        public string ConnectionString { get; set; }

        /// <summary>
        /// What the window shows instead of the connection string (which holds the password).
        /// </summary>
        public string DisplayedConnectionString { get; set; }
    }
}
