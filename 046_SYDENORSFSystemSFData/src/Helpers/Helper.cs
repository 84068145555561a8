using System;
using System.Data;
using SYDENOR.SFSystem.SFData.ScriptGenerators;
namespace SYDENOR.SFSystem.SFData.Helpers
{
    /// <summary>
    /// Static entry point. Every call is delegated to the connection's HelperManager, and the
    /// Returned result is then logged with the matching LOG_TYPE.
    /// </summary>
    public class Helper
    {
        #region "Insert Method's"

        /// <summary>
        /// To Perfrom the Insert query into the database
        /// </summary>
        /// <param name="Command_">SQL Query For Inserting the Record</param>
        /// <returns>True for successfull insertion and throws exception incase of any database exception </returns>
        public static Returned Insert(Connection Cnn_, string Command_)
        {
            // -1 is passed as the third argument to HelperManager.Insert for raw SQL text. The
            // DBObject overloads go to different Insert overloads.
            Returned RetReturned = Cnn_.HelperManager.Insert(Cnn_, Command_,-1);
            // Raw-command calls log a null DBObject, so the log entry holds only what Returned
            // carries.
            Utilities.DBLog.DoInsertLog(null,RetReturned, Enums.LOG_TYPE.INSERT);

            return RetReturned;
        }

        /// <summary>
        /// To Perfrom the Insert query into the database
        /// </summary>
        /// <param name="DBObject_">Class object for assigning the following
        ///                          1. Object Type
        ///                          2. Database Feature
        ///                          3. Column Values
        ///                          4. Where Condition
        /// </param>
        /// <returns>True for successfull insertion and throws exception incase of any database exception </returns>
        public static Returned Insert(Connection Cnn_, DBObject DBObject_)
        {
            // The log runs after the manager returns, so an exception thrown by Insert skips
            // logging.
            Returned RetReturned = Cnn_.HelperManager.Insert(Cnn_, DBObject_);
            Utilities.DBLog.DoInsertLog(DBObject_,RetReturned, Enums.LOG_TYPE.INSERT);

            return RetReturned;
        }
        /// <summary>
        /// To Perfrom the Insert query into the database
        /// </summary>
        /// <param name="DBObject_">Class object for assigning the following
        ///                          1. Object Type
        ///                          2. Database Feature
        ///                          3. Column Values
        ///                          4. Where Condition
        /// </param>
        /// <param name="IsExecuteScalar_">
        /// True for assigning the insert statement is having the inner select query
        /// </param>
        public static Returned Insert(Connection Cnn_, DBObject DBObject_, bool IsExecuteScalar_)
        {
            // With IsExecuteScalar_ true, the insert contains an inner select, per the
            // documentation of this overload.
            Returned ReturnedStatus = Cnn_.HelperManager.Insert(Cnn_, DBObject_, IsExecuteScalar_);
           Utilities.DBLog.DoInsertLog(DBObject_,ReturnedStatus,Enums.LOG_TYPE.INSERT);

            return ReturnedStatus;
        }

        #endregion

        #region "Delete Method's"
        /// <summary>
        /// To Perfrom the Delete query to the database
        /// </summary>
        /// <param name="Command_">SQL Query For Deleting the Record</param>
        /// <returns>True for successfull delete and throws exception incase of any database exception </returns>
        public static Returned Delete(Connection Cnn_, string Command_)
        {
            Returned RetReturned = Cnn_.HelperManager.Delete(Cnn_, Command_);
            Utilities.DBLog.DoInsertLog(null, RetReturned, Enums.LOG_TYPE.DELETE);

            return RetReturned;

        }
        /// <summary>
        /// To Perfrom the Delete query to the database
        /// </summary>
        /// <param name="DBObject_">Class object for assigning the following
        ///                          1. Object Type
        ///                          2. Database Feature
        ///                          3. Column Values
        ///                          4. Where Condition
        /// </param>
        /// <returns>True for successfull delete and throws exception incase of any database exception </returns>
        public static Returned Delete(Connection Cnn_, DBObject DBObject_)
        {
            Returned RetReturned = Cnn_.HelperManager.Delete(Cnn_, DBObject_);
            Utilities.DBLog.DoInsertLog(DBObject_,RetReturned, Enums.LOG_TYPE.DELETE);

            return RetReturned;
        }
       
        #endregion

        #region "Update Method's"

        /// <summary>
        /// To Perfrom the Update query to the database
        /// </summary>
        /// <param name="Command_">SQL Query For Update the Record</param>
        /// <returns>True for successfull Update and throws exception incase of any database exception </returns>
        public static Returned Update(Connection Cnn_, string Command_)
        {
            Returned RetReturned = Cnn_.HelperManager.Update(Cnn_, Command_);
            Utilities.DBLog.DoInsertLog(null,RetReturned, Enums.LOG_TYPE.UPDATE);

            return RetReturned;
        }
        /// <summary>
        /// To Perfrom the Update query to the database
        /// </summary>
        /// <param name="DBObject_">Class object for assigning the following
        ///                          1. Object Type
        ///                          2. Database Feature
        ///                          3. Column Values
        ///                          4. Where Condition
        /// </param>
        /// <returns>True for successfull Update and throws exception incase of any database exception </returns>
        public static Returned Update(Connection Cnn_, DBObject DBObject_)
        {
            Returned RetReturned = Cnn_.HelperManager.Update(Cnn_, DBObject_);
            Utilities.DBLog.DoInsertLog(DBObject_,RetReturned, Enums.LOG_TYPE.UPDATE);

            return RetReturned;
        }

        #endregion

        #region "Select Methods"

        /// <summary>
        /// To Perfrom the Select query to the database and should return the value in the form of DataTable
        /// </summary>
        /// <param name="Command_">SQL Query For Selecting the Record</param>
        /// <returns>DataTable Otherwise Throws any Database and Especial Exceptions </returns>

        public static Returned Select(Connection Cnn_, string Command_)
        {
            Returned RetReturned = Cnn_.HelperManager.Select(Cnn_, Command_);
            Utilities.DBLog.DoInsertLog(null,RetReturned, Enums.LOG_TYPE.SELECT);

            return RetReturned;
        }
        /// <summary>
        /// To Perfrom the Select query to the database and should return the value in the form of DataTable
        /// </summary>
        /// <param name="DBObject_">Class object for assigning the following
        ///                          1. Object Type
        ///                          2. Database Feature
        ///                          3. Column Values
        ///                          4. Where Condition
        /// </param>
        /// <returns>DataTable Otherwise Throws any Database and Especial Exceptions </returns>
        public static Returned Select(Connection Cnn_, DBObject DBObject_)
        {
            Returned RetReturned = Cnn_.HelperManager.Select(Cnn_, DBObject_);
            Utilities.DBLog.DoInsertLog(DBObject_,RetReturned, Enums.LOG_TYPE.SELECT);

            return RetReturned;
        }

        #endregion

        #region "Stored Procedure calls and methods"

        #region "ExecuteDataTable"

        /// <summary>
        /// Executes the procedure to return a table of data.
        /// 
        ///     Parameters should be in the form '@Parameter[data type] = Value separated with ','
        /// </summary>

        public static Returned ExecuteDataTable(Connection Cnn_, string SpNames_, params object[] ParametersValues_)
        {
            // Parameter values are positional and follow the format described in the summary
            // above.
            Returned RetReturned = Cnn_.HelperManager.ExecuteDataTable(Cnn_, SpNames_, ParametersValues_);
            Utilities.DBLog.DoInsertLog(null,RetReturned, Enums.LOG_TYPE.SP);

            return RetReturned;
        }
        public static Returned ExecuteDataTable(Connection Cnn_, string SpNames_, Column[] Columns_)
        {
            // The Column[] overloads pass parameters as Column objects instead of positional
            // values. They are logged under the same SP type.
            Returned RetReturned = Cnn_.HelperManager.ExecuteDataTable(Cnn_, SpNames_, Columns_);
            Utilities.DBLog.DoInsertLog(null, RetReturned, Enums.LOG_TYPE.SP);

            return RetReturned;
        }

        #endregion

        #region "ExecuteDataset"

        public static Returned ExecuteDataset(Connection Cnn_, string SpNames_, params object[] ParametersValues_)
        {
            // This is the same as ExecuteDataTable except that a DataSet comes back, allowing for
            // multiple result sets.
            Returned RetReturned = Cnn_.HelperManager.ExecuteDataset(Cnn_, SpNames_, ParametersValues_);
            Utilities.DBLog.DoInsertLog(null, RetReturned, Enums.LOG_TYPE.SP);

            return RetReturned;
        }
        public static Returned ExecuteDataset(Connection Cnn_, string SpNames_, Column[] Columns_)
        {
            Returned RetReturned = Cnn_.HelperManager.ExecuteDataset(Cnn_, SpNames_, Columns_);
            Utilities.DBLog.DoInsertLog(null, RetReturned, Enums.LOG_TYPE.SP);

            return RetReturned;
        }


        #endregion

        #region "NonQuery"

        /// <summary>
        /// Executes a stored procedure given its name and parameter values. Parameters need to be in the order defined by the stored procedure.
        /// </summary>
        public static Returned ExecuteNonQuery(Connection Cnn_, string SpNames_, params object[] ParametersValues_)
        {
            // Values have to follow the procedure's declared parameter order, since they are
            // passed positionally.
            Returned RetReturned = Cnn_.HelperManager.ExecuteNonQuery(Cnn_, SpNames_, ParametersValues_);
            Utilities.DBLog.DoInsertLog(null, RetReturned, Enums.LOG_TYPE.SP);

            return RetReturned;
        }
        public static Returned ExecuteNonQuery(Connection Cnn_, string SpNames_, Column[] Columns_)
        {
            Returned RetReturned = Cnn_.HelperManager.ExecuteNonQuery(Cnn_, SpNames_, Columns_);
            Utilities.DBLog.DoInsertLog(null, RetReturned, Enums.LOG_TYPE.SP);

            return RetReturned;
        }
        /// <summary>
        /// Create and execute a command using the specified SQl command
        /// </summary>
        /// <param name="Cnn_">Connection passed by the client/user</param>
        /// <param name="Command_">SQl command</param>
        public static Returned ExecuteNonQuery(Connection Cnn_, string Command_)
        {
            // Plain SQL text sent through ExecuteNonQuery is still logged as LOG_TYPE.SP, not as
            // INSERT, UPDATE or DELETE.
            Returned RetReturned = Cnn_.HelperManager.ExecuteNonQuery(Cnn_, Command_);
            Utilities.DBLog.DoInsertLog(null,RetReturned, Enums.LOG_TYPE.SP);

            return RetReturned;
        }

        #endregion

        #endregion

        #region "Utilities Methods"

        /// <summary>
        /// This method will generate the Command text for the passed object with the following details
        /// 
        ///                          1. Object Type
        ///                          2. Database Feature
        ///                          3. Column Values
        ///                          4. Where Condition
        /// </summary>
        /// <param name="DBObject_">Class object for assigning the details above</param>
        /// <returns>Dynamically created SQL statement for the passed object as a string</returns>
        public static string GetInsertGenerateSqlScript(Connection Cnn_,DBObject DBObject_)
        {
            // The script helpers only build SQL and do no logging. The insert script still draws
            // sequence numbers and auto codes while it is built.
            return Cnn_.HelperManager.GetInsertGenerateSqlScript(Cnn_,DBObject_);
        }
        public static string GetUpdateGenerateSqlScript(Connection Cnn_, DBObject DBObject_)
        {
            return Cnn_.HelperManager.GetUpdateGenerateSqlScript(Cnn_,DBObject_);
        }
        public static string GetWhereGenerateSqlScript(Connection Cnn_, DBObject DBObject_)
        {
            // Returns only the WHERE fragment, as built by GenerateWhereColumn.
            return Cnn_.HelperManager.GetWhereGenerateSqlScript(Cnn_,DBObject_);
        }
        public static string GetSelectGenerateSqlScript(Connection Cnn_, DBObject DBObject_)
        {
            return Cnn_.HelperManager.GetSelectGenerateSqlScript(Cnn_,DBObject_);

        }
        #endregion


    }
}
