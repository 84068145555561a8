/*
 * Writes a record of executed database actions into the SMNG_DBLOG table through the platform
 * connection, and maps log types to the text stored with them. DoInsertLog first rethrows any
 * exception carried in the result. Then, for objects with logging turned on, it builds insert
 * columns from the result's script, timing and completion flag, and inserts them with
 * Helpers.Helper.Insert.
 */
using System;
using System.Linq;
using SYDENOR.SFSystem.SFData.Enums;
using System.Data;

namespace SYDENOR.SFSystem.SFData.Utilities
{
    public class DBLog
    {
        public static void DoInsertLog(DBObject DBObject_, Returned Returned_, LOG_TYPE LogType_)
        {
            // An exception carried in the result is rethrown here, before any logging takes place.
            if (Returned_.ReturnObject is Exception) throw (Returned_.ReturnObject as Exception);

            // Logging is skipped when the object is null, has IsDbLog off, or has no script.
            // Scripts mentioning both SMNG_CONNECTIONS and UP_SMNG_ADDDBLOG are also skipped; a
            // script containing only one of the two is still logged.
            if (DBObject_ != null && DBObject_.IsDbLog && !string.IsNullOrEmpty (Returned_.Script) &&
                !(Returned_.Script.Contains ("SMNG_CONNECTIONS") && Returned_.Script.Contains ("UP_SMNG_ADDDBLOG")))
            {
                using (Connection PlatformConnection = Connection.PlatformConnection.GetPlatformConnection())
                {
                    using (ColumnCollection Clms = new ColumnCollection())
                    {
                        Clms.AddInsertColumn("DBLO_SCRIPT", DbType.String, Returned_.Script);
                        Clms.AddInsertColumn("DBLO_LOGTYPE", DbType.String, GetLogType(LogType_));
                        Clms.AddInsertColumn("DBLO_ISCOMPLETED", DbType.Boolean, Returned_.IsCompleted);
                        // When the exception has an inner exception, the inner message is stored
                        // instead of the outer one.
                        if (Returned_.ReturnObject is Exception)
                            Clms.AddInsertColumn("DBLO_ERRORTEXT", DbType.String, (Returned_.ReturnObject as Exception).InnerException != null ? (Returned_.ReturnObject as Exception).InnerException.Message : (Returned_.ReturnObject as Exception).Message);
                        else
                            Clms.AddInsertColumn("DBLO_ERRORTEXT", DbType.String, "ACTION COMPLETED");

                        Clms.AddInsertColumn("DBLO_EXECUTEDDATETIME", DbType.DateTime, Returned_.ExecutedDateTime);
                        Clms.AddInsertColumn("DBLO_EXECUTEDTIME", DbType.Int32, Returned_.ExecutedTime);
                        Clms.AddInsertColumn("DBLO_ENTEREDBY", DbType.String, "");

                        // The log row is described as a DBObject of type SELECT on SMNG_DBLOG with
                        // no where columns, and handed to Helper.Insert. The object, the column
                        // collection and the connection are all disposed when their using blocks
                        // end.
                        using (DBObject srdb = new DBObject(DBOBJECT_TYPE.SELECT, "SMNG_DBLOG", Clms, null))
                        {
                            int Result = Helpers.Helper.Insert(PlatformConnection, srdb);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Values not listed here map to an empty string rather than throwing.
        /// </summary>
        public static string GetLogType (LOG_TYPE LogType_)
        {
            switch (LogType_)
            {
                case LOG_TYPE.INSERT:
                    return "INSERT";
                case LOG_TYPE.DELETE:
                    return "DELETE";
                case LOG_TYPE.UPDATE:
                    return "UPDATE";
                case LOG_TYPE.SELECT:
                    return "SELECT";
                case LOG_TYPE.SP:
                    return "SP";
                default:
                    return "";
            }
        }
    }
}
