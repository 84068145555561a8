/*
 * Reads and writes rows of the Z_DB_STATUS table, one DbStatusRecord per Code, through extension
 * methods on a SqlConnection. GetDbStatus reads with a Dapper query, while updates, inserts and
 * deletes are built with Spry. UpdateDbStatus chooses between update and insert by whether the
 * record already has an ID. CreateDbStatus writes the ID it used back into the record, so a second
 * UpdateDbStatus on the same object updates the row instead of inserting it again. Every method
 * logs any exception together with its arguments and then rethrows it.
 */
using DravaLor.DataObjects;
using Dapper;
using NLog;
using Spry;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace DravaLor.Extensions
{
    public static class DbStatusExtensions
    {
        /// <summary>
        /// Logger named after this class; every catch block below logs through it before
        /// rethrowing.
        /// </summary>
        private static Logger AnotarLogger = LogManager.GetLogger("DravaLor.Extensions.DbStatusExtensions");

        /// <summary>
        /// This name is interpolated straight into the SQL text of GetDbStatus and is also passed
        /// to Spry, so it must stay a plain table name.
        /// </summary>
        public const string StatusTableName = "Z_DB_STATUS";

        public static DbStatusRecord GetDbStatus(this SqlConnection connection, string code)
        {
            try
            {
                // The ArgumentException thrown here is caught by the catch below, so bad arguments
                // are logged too before they are rethrown.
                if (string.IsNullOrEmpty(code))
                    throw new ArgumentException(nameof(code));

                // Code is passed as a Dapper parameter. When no row matches, the result is null
                // rather than an exception.
                return connection.QueryFirstOrDefault<DbStatusRecord>($"select top(1) * from {StatusTableName} where Code=@code", new { code });
            }
            catch (Exception error)
            {
                var AnotarMessage = 
                    $"Exception occurred in '{"DbStatusRecord GetDbStatus(SqlConnection, String)"}'.  connection '{connection}' code '{code}'";
                if (AnotarLogger.IsErrorEnabled)
                    AnotarLogger.ErrorException(AnotarMessage, error);
            
                // throw; keeps the original exception and its stack trace, so the caller sees the
                // real failure after it has been logged.
                throw;
            }
        }

        public static bool UpdateDbStatus(this SqlConnection connection, DbStatusRecord statusRec)
        {
            try
            {
                if (statusRec == null)
                    throw new ArgumentNullException(nameof(statusRec));

                // A record without an ID is treated as never stored and is inserted. With an ID,
                // the row is matched by Code, not by ID, and Code itself is left unchanged. The
                // result is true when at least one row was updated and false when none matched.
                if (!statusRec.ID.HasValue)
                {
                    CreateDbStatus(connection, statusRec);
                    // CreateDbStatus sets statusRec.ID before it returns and throws otherwise, so
                    // this branch returns true whenever it returns at all.
                    return statusRec.ID.HasValue;
                }
                else
                    return (Spry.Spry.Update<DbStatusRecord>(StatusTableName)
                        .Set("Status", statusRec.Status)
                        .Set("StatusLog", statusRec.StatusLog)
                        .Set("AppliedOn", statusRec.AppliedOn)
                        .Set("AppliedToVersion", statusRec.AppliedToVersion)
                        .Set("Disabled", statusRec.Disabled)
                        .Where(_ => _.Code).EqualTo(statusRec.Code)
                        .Execute(connection) > 0);
            }
            catch (Exception error)
            {
                var AnotarMessage = 
                    $"Exception occurred in '{"Boolean UpdateDbStatus(SqlConnection, DbStatusRecord)"}'.  connection '{connection}' statusRec '{statusRec}'";
                if (AnotarLogger.IsErrorEnabled)
                    AnotarLogger.ErrorException(AnotarMessage, error);
            
                throw;
            }
        }

        public static Guid CreateDbStatus(this SqlConnection connection, DbStatusRecord statusRec)
        {
            try
            {
                if (statusRec == null)
                    throw new ArgumentNullException(nameof(statusRec));

                // An ID chosen by the caller is kept; otherwise a fresh Guid is made. For example,
                // a new DbStatusRecord("DB_VERSION") gets a new Guid here.
                var ID = statusRec.ID ?? Guid.NewGuid();

                var spryResult = Spry.Spry.InsertInto<DbStatusRecord>(StatusTableName)
                    .Value("ID", ID)
                    .Value("Code", statusRec.Code)
                    .Value("Status", statusRec.Status)
                    .Value("StatusLog", statusRec.StatusLog)
                    .Value("AppliedOn", statusRec.AppliedOn)
                    .Value("AppliedToVersion", statusRec.AppliedToVersion)
                    .Value("Disabled", statusRec.Disabled)
                    .Execute(connection);

                // The ID is written back only after the insert has succeeded, so a failed insert
                // leaves statusRec.ID as it was.
                statusRec.ID = ID;
                return ID;
            }
            catch (Exception error)
            {
                var AnotarMessage = 
                    $"Exception occurred in '{"Guid CreateDbStatus(SqlConnection, DbStatusRecord)"}'.  connection '{connection}' statusRec '{statusRec}'";
                if (AnotarLogger.IsErrorEnabled)
                    AnotarLogger.ErrorException(AnotarMessage, error);
            
                throw;
            }
        }

        public static bool DeleteDbStatus(this SqlConnection connection, DbStatusRecord statusRec)
        {
            try
            {
                if (statusRec == null)
                    throw new ArgumentNullException(nameof(statusRec));

                // Only Code is used to select rows, so every row with that code is removed. The
                // result is true when at least one row was deleted.
                return (Spry.Spry.Delete<DbStatusRecord>()
                    .From(StatusTableName)
                    .Where(_ => _.Code).EqualTo(statusRec.Code)
                    .Execute(connection) > 0);
            }
            catch (Exception error)
            {
                var AnotarMessage = 
                    $"Exception occurred in '{"Boolean DeleteDbStatus(SqlConnection, DbStatusRecord)"}'.  connection '{connection}' statusRec '{statusRec}'";
                if (AnotarLogger.IsErrorEnabled)
                    AnotarLogger.ErrorException(AnotarMessage, error);
            
                throw;
            }
        }

        /// <summary>
        /// Same delete by code as the record overload, but without needing a loaded record. A null
        /// or empty code is rejected first.
        /// </summary>
        public static bool DeleteDbStatus(this SqlConnection connection, string code)
        {
            try
            {
                if (string.IsNullOrEmpty(code))
                    throw new ArgumentException(nameof(code));

                return (Spry.Spry.Delete<DbStatusRecord>()
                    .From(StatusTableName)
                    .Where(_ => _.Code).EqualTo(code)
                    .Execute(connection) > 0);
            }
            catch (Exception error)
            {
                var AnotarMessage = 
                    $"Exception occurred in '{"Boolean DeleteDbStatus(SqlConnection, String)"}'.  connection '{connection}' code '{code}'";
                if (AnotarLogger.IsErrorEnabled)
                    AnotarLogger.ErrorException(AnotarMessage, error);
            
                throw;
            }
        }
    }
}
