namespace SYDENOR.SFSystem.SFData.Enums
{
    /// <summary>
    /// Conditions
    /// </summary>
    public enum CONDITION
    {
        /// <summary>
        /// 0=
        /// </summary>
        EQUALS =			0,
        /// <summary>
        /// 1=IN(
        /// </summary>
        IN =				1,
        /// <summary>
        /// 2=NOT IN(
        /// </summary>
        NOT_IN =			2,
        /// <summary>
        /// 3=EXISTS(
        /// </summary>
        EXISTS =			3,
        /// <summary>
        /// 4=NOT EXISTS(
        /// </summary>
        NOT_EXISTS =		4,
        /// <summary>
        /// 5=LIKE
        /// </summary>
        LIKE =				5,
        /// <summary>
        /// 6=NOT LIKE
        /// </summary>
        NOT_LIKE =			6,
        /// <summary>
        /// 7=IS NULL 
        /// </summary>
        IS_NULL =			7,
        /// <summary>
        /// 8=IS NOT NULL 
        /// </summary>
        IS_NOT_NULL =		8,
        /// <summary>
        /// 9=>
        /// </summary>
        BIG =				9,
        /// <summary>
        /// 10=&lt;
        /// </summary>
        SMALL =				10,
        /// <summary>
        /// 11=>=
        /// </summary>
        BIG_EQUALS =		11,
        /// <summary>
        /// 12=&lt;=
        /// </summary>
        SMALL_EQUALS =		12,
        /// <summary>
        /// 13=BETWEEN
        /// </summary>
        BETWEEN =			13,
        /// <summary>
        /// 14=START WITH
        /// </summary>
        START_WITH =		14,
        /// <summary>
        /// 15=END WITH
        /// </summary>
        END_WITH =			15,
        /// <summary>
        /// 16=!=
        /// </summary>
        NOT_EQUALS =		16,
        /// <summary>
        /// 17=(
        /// </summary>
        GROUP =				17,
        /// <summary>
        /// 18=(IS NULL OR EMPTY)
        /// </summary>
        ISNULL_OR_EMPTY =	18
    }
}
