using System;
using System.Configuration;

namespace IISForm
{
    /// <summary>
    /// Settings and error text shared by the controllers.
    /// </summary>
    public static class Helpers
    {
        /// <summary>
        /// The company database's connection string: the "Model" entry of the config file, the same
        /// one that new Data.Model() finds by its name.
        /// </summary>
        public static string GetConnectionString()
        {
            return ConfigurationManager.ConnectionStrings["Model"].ConnectionString;
        }

        /// <summary>
        /// The message of the innermost exception, which names the real cause (for example the SQL
        /// Server that could not be reached) rather than the wrapper around it.
        /// </summary>
        public static string ErrorMessage(Exception hata)
        {
            while (hata.InnerException != null)
            {
                hata = hata.InnerException;
            }
            return hata.Message;
        }
    }
}
