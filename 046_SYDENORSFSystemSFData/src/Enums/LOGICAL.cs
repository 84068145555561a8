namespace SYDENOR.SFSystem.SFData.Enums
{
    /// <summary>
    /// LOGICALS {AND, OR}
    /// </summary>
    public enum LOGICAL
    {
        /// <summary>
        /// AND
        /// </summary>
        AND, 
        /// <summary>
        /// OR
        /// </summary>
        OR
    };
}
