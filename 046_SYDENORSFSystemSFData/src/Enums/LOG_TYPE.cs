namespace SYDENOR.SFSystem.SFData.Enums
{
    /// <summary>
    /// LOG_TYPE
    /// </summary>
    public enum LOG_TYPE
    {
        /// <summary>
        /// INSERT
        /// </summary>
        INSERT,
        /// <summary>
        /// DELETE
        /// </summary>
        DELETE,
        /// <summary>
        /// UPDATE
        /// </summary>
        UPDATE,
        /// <summary>
        /// SELECT
        /// </summary>
        SELECT,
        /// <summary>
        /// SP
        /// </summary>
        SP
    }
}
