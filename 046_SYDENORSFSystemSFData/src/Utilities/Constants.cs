/*
 * Holds string constants for a sequence table: two CREATE TABLE scripts for the same table, one in
 * SQL Server syntax and one in Access syntax, plus the table and column names as separate
 * constants so code can refer to them without repeating literals.
 */
namespace SYDENOR.SFSystem.SFData.Utilities
{
    public class Constants
    {
        /// <summary>
        /// SQL Server form: AUSE_ID is a bigint identity starting at 1 and stepping by 1, with a
        /// clustered primary key. AUSE_PREFIX is nchar(10), so stored prefixes are padded with
        /// trailing spaces to ten characters.
        /// </summary>
        public const string AUTOSEQUENCE_TABLE_SCRIPT_SQL = "CREATE TABLE [dbo].[SMNG_AUTOSEQUENCE](" +
                " [AUSE_ID] [bigint] IDENTITY(1,1) NOT NULL," +
                " [AUSE_TABLENAME] [nvarchar](100) NULL," +
                " [AUSE_FIELDNAME] [nvarchar](50) NULL," +
                " [AUSE_PREFIX] [nchar](10) NULL," +
                " [AUSE_LASTVALUE] [bigint] NULL," +
                " CONSTRAINT [PK_SMNG_AUTOSEQUENCE] PRIMARY KEY CLUSTERED" +
                " (" +
                " [AUSE_ID] ASC" +
                " )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]" +
                " ) ON [PRIMARY]";

        /// <summary>
        /// Access form: AUSE_ID is an int identity rather than bigint, and the prefix is
        /// nvarchar(10), so prefixes are not padded here as they are in the SQL Server table.
        /// </summary>
        public const string AUTOSEQUENCE_TABLE_SCRIPT_ACCESS = "CREATE TABLE SMNG_AUTOSEQUENCE" +
                " (" +
                "AUSE_ID int identity," +
                " AUSE_TABLENAME nvarchar(100)," +
                " AUSE_FIELDNAME nvarchar(50)," +
                " AUSE_PREFIX nvarchar(10)," +
                " AUSE_LASTVALUE LONG," +
                " CONSTRAINT PK_SMNG_AUTOSEQUENCE PRIMARY KEY (AUSE_ID)" +
                ")";

        /// <summary>
        /// These names must match the columns in both scripts above. Renaming a column in one place
        /// only leaves the two out of step.
        /// </summary>
        public const string TABLENAME_SMNG_AUTOSEQUENCE = "SMNG_AUTOSEQUENCE";
        public const string COLUMNNAME_SMNG_AUTOSEQUENCE_AUSE_ID = "AUSE_ID";
        public const string COLUMNNAME_SMNG_AUTOSEQUENCE_AUSE_TABLENAME = "AUSE_TABLENAME";
        public const string COLUMNNAME_SMNG_AUTOSEQUENCE_AUSE_FIELDNAME = "AUSE_FIELDNAME";
        public const string COLUMNNAME_SMNG_AUTOSEQUENCE_AUSE_PREFIX = "AUSE_PREFIX";
        public const string COLUMNNAME_SMNG_AUTOSEQUENCE_AUSE_LASTVALUE = "AUSE_LASTVALUE";
    }
}
