using System;
using System.Configuration;

namespace IISForm
{
    /// <summary>
    /// Parameters of the sector the reports run for.
    /// </summary>
    public static class IISFonksiyon
    {
        /// <summary>
        /// Reads the parameters from the config file's appSettings; UygulamaZamanAyari is an offset
        /// in seconds (0 when not set).
        /// </summary>
        public static SektorParametreleri SektorParametre()
        {
            return new SektorParametreleri
            {
                UygulamaZamanAyari = Convert.ToInt32(ConfigurationManager.AppSettings["UygulamaZamanAyari"] ?? "0")
            };
        }

        public class SektorParametreleri
        {
            public int UygulamaZamanAyari { get; set; }
        }
    }
}
