/*
 * Plain data types for a finished license: CompleteLicense carries key, package, trial and date
 * values plus a list of ModuleDetail entries, each a code, name and active flag.
 */
using System; 
using System.Collections.Generic;

namespace NorlaVel.Lisans
{
    public class CompleteLicense
    {
        public string IsStatus { get; set; }
        public string LicenseKey { get; set; }
        public int UserCount { get; set; }
        public string PackageName { get; set; }
        public string PackageCode { get; set; }
        public bool IsTrial { get; set; }
        public int TrialTime { get; set; }
        public DateTime LicenseDate { get; set; }
        /// <summary>
        /// No initializer, so this stays null until assigned.
        /// </summary>
        public List<ModuleDetail> Module { get; set; }
    }

    public class ModuleDetail
    {
        public string ModuleCode { get; set; }
        public string ModulName { get; set; }
        public bool IsActive { get; set; }
    }
}
