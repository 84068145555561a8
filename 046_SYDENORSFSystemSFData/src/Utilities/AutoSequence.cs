/*
 * Hands out per-column sequence numbers and prefixed codes kept in a shared SMNG_AUTOSEQUENCE
 * table. Each row is keyed by a table-and-field pair and holds the last value issued plus an
 * optional prefix. DoCreateAutoSequence and DoCreateAutoCode follow the same path: make sure the
 * table exists, creating and seeding it if not; look up the pair's row; then either increment it
 * through DoUpdateAutoSequence or insert a new row starting at 1. The pair is the object's custom
 * table and field names when both are non-empty, otherwise its object name and the column name,
 * and every lookup, update and insert makes this same choice. A static cache keyed by connection
 * string lets later calls skip the existence check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using SYDENOR.SFSystem.SFData.Enums;

namespace SYDENOR.SFSystem.SFData.Utilities
{
    public sealed class AutoSequence
    {
        /// <summary>
        /// Returns 0 without touching the database unless the column's Identity is SFIDENTITY.
        /// Otherwise it returns the column's next number. For example, the first call for a pair
        /// inserts a row with last value 1 and returns 1, and later calls raise the stored value to
        /// 2, 3 and so on.
        /// </summary>
        public static Int64 DoCreateAutoSequence(Connection Cnn_, DBObject DBObject_, Column Column_)
        {
            if (Column_.Identity == IDENTITY.SFIDENTITY)
            {
                // The existence check runs on a clone, while the CREATE TABLE and the seed insert
                // below run on the caller's connection itself.
                if (!IsCreateAutoSequenceTable((Connection)Cnn_.Clone()))
                {
                    // Only SQL Server and Access get a CREATE TABLE; for any other provider
                    // nothing is created, but the seed insert below still runs.
                    switch (Cnn_.ProviderType)
                    {
                        case PROVIDER_TYPE.SQLSERVER2008:
                            // AUSE_PREFIX is nchar(10), so SQL Server stores prefixes padded with
                            // trailing spaces; DoCreateAutoCode trims them off.
                            Cnn_.HelperManager.ExecuteNonQuery(Cnn_, "CREATE TABLE [dbo].[SMNG_AUTOSEQUENCE]( "
                              + "[AUSE_ID] [bigint] IDENTITY(1,1) NOT NULL, "
                              + "[AUSE_TABLENAME] [nvarchar](100) NULL, "
                              + "[AUSE_FIELDNAME] [nvarchar](50) NULL, "
                              + "[AUSE_PREFIX] [nchar](10) NULL, "
                              + "[AUSE_LASTVALUE] [bigint] NULL, "
                            + "CONSTRAINT [PK_SMNG_AUTOSEQUENCE] PRIMARY KEY CLUSTERED "
                          + "( "
                            + "[AUSE_ID] ASC " +
                          ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] " +
                            ") ON [PRIMARY]");
                            break;
                        case PROVIDER_TYPE.ACCESS:
                            // The Access layout makes AUSE_ID an int identity and AUSE_LASTVALUE a
                            // LONG, where SQL Server uses bigint for both.
                            Cnn_.HelperManager.ExecuteNonQuery(Cnn_, "CREATE TABLE SMNG_AUTOSEQUENCE ("
                              + "AUSE_ID int identity, "
                              + "AUSE_TABLENAME nvarchar(100), "
                              + "AUSE_FIELDNAME nvarchar(50), "
                              + "AUSE_PREFIX nvarchar(10), "
                              + "AUSE_LASTVALUE LONG, "
                            + "CONSTRAINT PK_SMNG_AUTOSEQUENCE PRIMARY KEY "
                          + "("
                            + "AUSE_ID" +
                            "))");
                            break;
                    }

                    // Seeds a self-referencing row for the sequence table itself, with AUSE_ID
                    // of 1.
                    DoInsertAutoSequence(Cnn_, "SMNG_AUTOSEQUENCE", "AUSE_ID", "1");
                }


                // Only the row count of this result matters on the numeric path; the table is
                // disposed when the branch returns.
                using (DataTable dt = GetAutoSequenceValue((Connection)Cnn_.Clone(), DBObject_, Column_))
                {
                    if (dt.Rows.Count > 0)//eğer tabloda bu alan için değer varsa
                    {
                        return DoUpdateAutoSequence((Connection)Cnn_.Clone(), DBObject_, Column_);
                    }
                    else //tabloda bu alan için değer yoksa insert et
                    {
                        // The new row is keyed by the same custom-or-default pair used for the
                        // lookup.
                        bool IsCustom = !string.IsNullOrEmpty(DBObject_.CustomAutoSequenceFieldName) && !string.IsNullOrEmpty(DBObject_.CustomAutoSequenceTableName);
                        DoInsertAutoSequence((Connection)Cnn_.Clone(), IsCustom ? DBObject_.CustomAutoSequenceTableName : DBObject_.ObjectName, IsCustom ? DBObject_.CustomAutoSequenceFieldName : Column_.Name, "1");
                        // Returns 1 without reading the row back, matching the starting value just
                        // written.
                        return 1;
                    }
                }
            }
            else return 0;


        }


        /// <summary>
        /// Asks the OLE DB provider for its Tables schema collection and scans TABLE_NAME for an
        /// exact, case-sensitive match. The connection is closed as soon as the schema table is
        /// fetched, before the scan. OpenedConnection must be an OleDbConnection, which means an
        /// Access connection.
        /// </summary>
        public static bool IsExistsAccessTable(Connection Cnn_, string TableName_)
        {
            bool Result = false;
            Cnn_.Open();
             using (DataTable dt = (Cnn_.OpenedConnection as System.Data.OleDb.OleDbConnection).GetSchema("Tables"))
            {
                Cnn_.Close();
                foreach (DataRow row in dt.Rows)
                {
                    if (Convert.ToString(row["TABLE_NAME"]) == TableName_)
                    {
                        Result = true;
                        break;
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Connection strings for which the sequence table is known to exist. It is shared by every
        /// caller in the process, and entries are only ever added, never removed.
        /// </summary>
        static Dictionary<string, bool> _AutoSequenceTableConnection = new Dictionary<string, bool>();

        /// <summary>
        /// Returns true at once on a cache hit. For SQL Server it queries sysobjects for an object
        /// named SMNG_AUTOSEQUENCE and caches a positive result. For Access it returns the schema
        /// lookup from IsExistsAccessTable and does not query sysobjects.
        /// </summary>
        public static bool IsCreateAutoSequenceTable(Connection Cnn_)
        {
            // Matches only a key whose value is true, so the indexer on the next line cannot miss.
            if (_AutoSequenceTableConnection.Contains(new KeyValuePair<string, bool>(Cnn_.ConnectionString, true)))
                if (_AutoSequenceTableConnection[Cnn_.ConnectionString])
                    return true;

            string ObjectName = string.Empty;
            string FieldName = string.Empty;
            switch (Cnn_.ProviderType)
            {
                case PROVIDER_TYPE.SQLSERVER2008:
                    ObjectName = "sysobjects";
                    FieldName = "name";
                    break;
                case PROVIDER_TYPE.ACCESS:
                    ObjectName = "MSYSObjects";
                    FieldName = "name";
                    bool IsTableExists = IsExistsAccessTable(Cnn_, "SMNG_AUTOSEQUENCE");
                    if (!IsTableExists)
                        _AutoSequenceTableConnection.Add(Cnn_.ConnectionString, true);
                    return IsTableExists;
            }

            using (ColumnCollection Cols = new ColumnCollection())
            {
                // Filters the system catalog on the table name; any returned row means the table
                // exists.
                Cols.AddWhereColumn(FieldName, DbType.String, "SMNG_AUTOSEQUENCE");
                using (DBObject DBObject = new DBObject(DBOBJECT_TYPE.SELECT, ObjectName, null, Cols))
                {
                    using (DataTable tbl = Helpers.Helper.Select(Cnn_, DBObject))
                    {
                        bool Result = tbl.Rows.Count > 0;
                        if (Result)
                            _AutoSequenceTableConnection.Add(Cnn_.ConnectionString, true);
                        return Result;
                    }
                }
            }
        }

        /// <summary>
        /// Adds one sequence row with the given table name, field name and starting value, and
        /// returns true once Helper.Insert has run. Errors from the insert are not caught here.
        /// </summary>
        public static bool DoInsertAutoSequence(Connection Cnn_, string ObjectName_, string FieldName_, string NewValue_)
        {
            using (ColumnCollection Cols = new ColumnCollection())
            {
                // The seed row for the sequence table gets an explicit id of 1 except on SQL
                // Server; every other row leaves AUSE_ID to the database identity.
                if (ObjectName_ == "SMNG_AUTOSEQUENCE" && Cnn_.ProviderType != PROVIDER_TYPE.SQLSERVER2008)
                    Cols.AddInsertColumn("AUSE_ID", DbType.Int64, 1);
                else
                {
                    Cols.AddInsertColumn("AUSE_ID", DbType.Int64, null);
                    Cols[Cols.Count - 1].Identity = IDENTITY.SQLIDENTITY;
                }
                // AUSE_PREFIX is not set, so codes built later from a row made here carry no
                // prefix.
                Cols.AddInsertColumn("AUSE_TABLENAME", DbType.String, ObjectName_);
                Cols.AddInsertColumn("AUSE_FIELDNAME", DbType.String, FieldName_);
                Cols.AddInsertColumn("AUSE_LASTVALUE", DbType.String, NewValue_);
                using (DBObject DBObject = new DBObject(DBOBJECT_TYPE.INSERT, "SMNG_AUTOSEQUENCE", Cols))
                {
                    Helpers.Helper.Insert(Cnn_, DBObject);
                    return true;
                }
            }
        }

        /// <summary>
        /// Reads AUSE_LASTVALUE for the object's pair and returns it as Int64, or 0 when the select
        /// gives no table or no rows. DoUpdateAutoSequence calls it on Access to get the value just
        /// written.
        /// </summary>
        public static Int64 GetAccessLastValue(Connection Cnn_, DBObject DBObject_, Column Column_)
        {
            using (ColumnCollection Cols = new ColumnCollection())
            {
                Cols.AddSelectColumn("AUSE_LASTVALUE");
                using (ColumnCollection WCols = new ColumnCollection())
                {
                    if (!string.IsNullOrEmpty(DBObject_.CustomAutoSequenceFieldName) && !string.IsNullOrEmpty(DBObject_.CustomAutoSequenceTableName))
                    {
                        WCols.AddWhereColumn("AUSE_TABLENAME", DbType.String, DBObject_.CustomAutoSequenceTableName);
                        WCols.AddWhereColumn("AUSE_FIELDNAME", DbType.String, DBObject_.CustomAutoSequenceFieldName);
                    }
                    else
                    {
                        WCols.AddWhereColumn("AUSE_TABLENAME", DbType.String, DBObject_.ObjectName);
                        WCols.AddWhereColumn("AUSE_FIELDNAME", DbType.String, Column_.Name);
                    }
                    using (DBObject DBObject = new DBObject(DBOBJECT_TYPE.UPDATE, "SMNG_AUTOSEQUENCE", Cols, WCols))
                    {
                        using (DataTable tbl = Helpers.Helper.Select(Cnn_, DBObject))
                        {
                            if (tbl != null && tbl.Rows.Count > 0)
                                return Convert.ToInt64(tbl.Rows[0][0]);
                            else return 0;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Increments the pair's stored AUSE_LASTVALUE and returns a number. On SQL Server the
        /// number is whatever Helper.Update returns; on Access that result is replaced by a
        /// separate read through GetAccessLastValue.
        /// </summary>
        public static Int64 DoUpdateAutoSequence(Connection Cnn_, DBObject DBObject_, Column Column_)
        {
            using (ColumnCollection Cols = new ColumnCollection())
            {

                // The new value is given as the text of an increment on the stored column, not as
                // a number computed here.
                string AutoSequenceValue = "AUSE_LASTVALUE + 1 ";
                Cols.AddUpdateColumn("AUSE_LASTVALUE", DbType.Int64, AutoSequenceValue);
                // Flags the column as a return column for Helper.Update, whose result this method
                // passes back on SQL Server.
                Cols.FindColumn("AUSE_LASTVALUE").IsReturnColumn = true;

                using (ColumnCollection WCols = new ColumnCollection())
                {
                    if (!string.IsNullOrEmpty(DBObject_.CustomAutoSequenceFieldName) && !string.IsNullOrEmpty(DBObject_.CustomAutoSequenceTableName))
                    {
                        WCols.AddWhereColumn("AUSE_TABLENAME", DbType.String, DBObject_.CustomAutoSequenceTableName);
                        WCols.AddWhereColumn("AUSE_FIELDNAME", DbType.String, DBObject_.CustomAutoSequenceFieldName);
                    }
                    else
                    {
                        WCols.AddWhereColumn("AUSE_TABLENAME", DbType.String, DBObject_.ObjectName);
                        WCols.AddWhereColumn("AUSE_FIELDNAME", DbType.String, Column_.Name);
                    }
                    using (DBObject DBObject = new DBObject(DBOBJECT_TYPE.UPDATE, "SMNG_AUTOSEQUENCE", Cols, WCols))
                    {
                        Int64 Result = Helpers.Helper.Update(Cnn_, DBObject);
                        // On Access the update's own result is discarded in favour of a read-back
                        // on a fresh clone.
                        if (Cnn_.ProviderType == PROVIDER_TYPE.ACCESS)
                        {
                            // The Access reread uses the same custom-or-default pair chosen
                            // above.
                            Result = GetAccessLastValue((Connection)Cnn_.Clone(), DBObject_, Column_);
                        }
                        return Result;

                    }
                }
            }

        }

        /// <summary>
        /// Selects the rows for the object's pair without naming any columns, and returns the
        /// DataTable for the caller to dispose. An empty table means the pair has no row yet.
        /// DoCreateAutoCode reads AUSE_PREFIX from the first row.
        /// </summary>
        public static DataTable GetAutoSequenceValue(Connection Cnn_, DBObject DBObject_, Column Column_)
        {
            using (ColumnCollection Cols = new ColumnCollection())
            {
                if (!string.IsNullOrEmpty(DBObject_.CustomAutoSequenceFieldName) && !string.IsNullOrEmpty(DBObject_.CustomAutoSequenceTableName))
                {
                    Cols.AddWhereColumn("AUSE_TABLENAME", DbType.String, DBObject_.CustomAutoSequenceTableName);
                    Cols.AddWhereColumn("AUSE_FIELDNAME", DbType.String, DBObject_.CustomAutoSequenceFieldName);
                }
                else
                {
                    Cols.AddWhereColumn("AUSE_TABLENAME", DbType.String, DBObject_.ObjectName);
                    Cols.AddWhereColumn("AUSE_FIELDNAME", DbType.String, Column_.Name);
                }
                using (DBObject DBObject = new DBObject(DBOBJECT_TYPE.SELECT, "SMNG_AUTOSEQUENCE", null, Cols))
                {
                    return Helpers.Helper.Select(Cnn_, DBObject);
                }
            }
        }

        /// <summary>
        /// Returns "0" unless the column is marked IsAutoCode. Otherwise it issues the next number
        /// as DoCreateAutoSequence does and puts the stored prefix in front when there is one. For
        /// example, a prefix stored as "INV" padded to 10 characters and a new value of 42 give
        /// "INV42". A newly inserted row yields "1" with no prefix.
        /// </summary>
        public static string DoCreateAutoCode(Connection Cnn_, DBObject DBObject_, Column Column_)
        {
            if (Column_.IsAutoCode)
            {
                // Unlike the numeric path, this checks on the caller's connection and issues the
                // SQL Server DDL for every provider except Access.
                if (!IsCreateAutoSequenceTable(Cnn_))
                {
                    if (Cnn_.ProviderType == PROVIDER_TYPE.ACCESS)
                        Cnn_.HelperManager.ExecuteNonQuery(Cnn_, "CREATE TABLE SMNG_AUTOSEQUENCE ("
                          + "AUSE_ID int identity, "
                          + "AUSE_TABLENAME nvarchar(100), "
                          + "AUSE_FIELDNAME nvarchar(50), "
                          + "AUSE_PREFIX nvarchar(10), "
                          + "AUSE_LASTVALUE LONG, "
                        + "CONSTRAINT PK_SMNG_AUTOSEQUENCE PRIMARY KEY "
                      + "("
                        + "AUSE_ID" +
                        "))");
                    else
                    Cnn_.HelperManager.ExecuteNonQuery(Cnn_, "CREATE TABLE [dbo].[SMNG_AUTOSEQUENCE]( "
                          + "[AUSE_ID] [bigint] IDENTITY(1,1) NOT NULL, "
                          + "[AUSE_TABLENAME] [nvarchar](100) NULL, "
                          + "[AUSE_FIELDNAME] [nvarchar](50) NULL, "
                          + "[AUSE_PREFIX] [nchar](10) NULL, "
                          + "[AUSE_LASTVALUE] [bigint] NULL, "
                     + "CONSTRAINT [PK_SMNG_AUTOSEQUENCE] PRIMARY KEY CLUSTERED "
                     + "( "
                            + "[AUSE_ID] ASC " +
                    ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] " +
                    ") ON [PRIMARY]");
                    // Seeds the sequence table with a row for itself, as DoCreateAutoSequence
                    // does.
                    DoInsertAutoSequence(Cnn_, "SMNG_AUTOSEQUENCE", "AUSE_ID", "1");
                }

                using (DataTable dt = GetAutoSequenceValue((Connection)Cnn_.Clone(), DBObject_, Column_))
                {
                    if (dt.Rows.Count > 0)//eğer tabloda bu alan için değer varsa
                    {
                        string Result = string.Empty;
                        Int64 NewValue = DoUpdateAutoSequence((Connection)Cnn_.Clone(), DBObject_, Column_);
                        Result = Convert.ToString(NewValue);
                        // The prefix comes from the row read before the update. TrimEnd strips the
                        // nchar padding so the number follows the prefix directly.
                        if (!(dt.Rows[0]["AUSE_PREFIX"] is DBNull))
                            Result = dt.Rows[0]["AUSE_PREFIX"].ToString().TrimEnd() + NewValue;
                        return Result;
                    }
                    else //tabloda bu alan için değer yoksa insert et
                    {
                        bool IsCustom = !string.IsNullOrEmpty(DBObject_.CustomAutoSequenceFieldName) && !string.IsNullOrEmpty(DBObject_.CustomAutoSequenceTableName);
                        DoInsertAutoSequence((Connection)Cnn_.Clone(), IsCustom ? DBObject_.CustomAutoSequenceTableName : DBObject_.ObjectName, IsCustom ? DBObject_.CustomAutoSequenceFieldName : Column_.Name, "1");
                        return "1";
                    }
                }
            }
            else return "0";
        }
    }
}
