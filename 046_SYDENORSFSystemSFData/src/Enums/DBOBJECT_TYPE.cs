namespace SYDENOR.SFSystem.SFData.Enums
{
    /// <summary>
    /// DBOBJECT
    /// </summary>
    public enum DBOBJECT_TYPE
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
        SELECT
    }
}
