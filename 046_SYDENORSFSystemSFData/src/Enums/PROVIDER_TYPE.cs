namespace SYDENOR.SFSystem.SFData.Enums
{
    /// <summary>
    /// Provider Types
    /// </summary>
    public enum PROVIDER_TYPE
    {
        /// <summary>
        /// SQLSERVER2008
        /// </summary>
        SQLSERVER2008 = 1,
        /// <summary>
        /// ACCESS
        /// </summary>
        ACCESS = 2
    }
}
