/*
 * Plain property bag for a license request, with no logic or validation of its own.
 */
namespace NorlaVel.Lisans
{
    public class GetLicense
    {
        public string LicenseCode { get; set; }
        public string DealerCode { get; set; }
        public string DealerPass { get; set; }
        public string LicenseType { get; set; }
        public string ProcessId { get; set; }
        public string ComputerName { get; set; }
        public string StaticIp { get; set; }
        /// <summary>
        /// The only member that carries raw bytes rather than text.
        /// </summary>
        public byte[] CompanyDetail { get; set; }
    }
}
