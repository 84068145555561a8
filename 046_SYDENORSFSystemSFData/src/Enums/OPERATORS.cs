namespace SYDENOR.SFSystem.SFData.Enums
{
    /// <summary>
    /// OPERATORS
    /// </summary>
    public enum OPERATORS
    {
        /// <summary>
        /// NONE
        /// </summary>
        NONE,  
        /// <summary>
        /// COUNT
        /// </summary>
        COUNT,
        /// <summary>
        /// SUM
        /// </summary>
        SUM, 
        /// <summary>
        /// AVG
        /// </summary>
        AVG,
        /// <summary>
        /// MAX
        /// </summary>
        MAX,
        /// <summary>
        /// MIN
        /// </summary>
        MIN
    }
}
