namespace SYDENOR.SFSystem.SFData.Enums
{
    /// <summary>
    /// IDENTITY TYPE
    /// </summary>
    public enum IDENTITY
    {
        /// <summary>
        /// NONE
        /// </summary>
        NONE,
        /// <summary>
        /// SQLIDENTITY
        /// </summary>
        SQLIDENTITY,
        /// <summary>
        /// SFIDENTITY
        /// </summary>
        SFIDENTITY
    }
}
