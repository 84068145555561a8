using System;
using System.Data.Common;

using SYDENOR.SFSystem.SFData;

namespace SYDENOR.SFSystem.SFData.Interfaces
{
    /// <summary>
    /// The IHelper interface provides functions to leverage a
    /// SQL Spoc database.
    /// </summary>
    public interface IHelper
    {
        // insert methods 
        Returned Insert(Connection Cnn_, String Command_, Int64 LastPKValue_);
        /// <summary>
        /// Builds the insert script from DBObject_ and passes the generator's last key value along.
        /// </summary>
        Returned Insert(Connection Cnn_, DBObject DBObject_);

        // insert method with ExecuteScalar. This is for Identity handler
        Returned Insert(Connection Cnn_, DBObject DBObject_, bool IsExecuteScalar_);

        // delete methods 
        Returned Delete(Connection Cnn_, String Command_);
        /// <summary>
        /// Builds the delete script from DBObject_ and runs it as a non-query.
        /// </summary>
        Returned Delete(Connection Cnn_, DBObject DBObject_);

        // select methods
        Returned Select(Connection Cnn_, String Command_);
        /// <summary>
        /// The selected rows come back inside Returned as a DataTable.
        /// </summary>
        Returned Select(Connection Cnn_, DBObject DBObject_);

        // update methods
        Returned Update(Connection Cnn_, String Command_);
        Returned Update(Connection Cnn_, DBObject DBObject_);

        // insert, delete, update methods and stored procedure executions
        Returned ExecuteNonQuery(Connection Cnn_, string SpNames_, params object[] ParametersValues_);
        /// <summary>
        /// Each Column is turned into a parameter value before the call.
        /// </summary>
        Returned ExecuteNonQuery(Connection Cnn_, string SpNames_, Column[] Columns_);
        Returned ExecuteNonQuery(Connection Cnn_, String Command_);

        // the method to return all object from database
        // ***YOU MUST DISPOSE DATASET AFTER USING THIS METHOD***
        Returned ExecuteDataset(Connection Cnn_, string SpNames_, params object[] ParametersValues_);
        /// <summary>
        /// The Columns overload passes the column values as parameter values.
        /// </summary>
        Returned ExecuteDataset(Connection Cnn_, string SpNames_, Column[] Columns_);

        // the method to return all object from database
        // ***YOU MUST DISPOSE DATATABLE AFTER USING THIS METHOD***
        Returned ExecuteDataTable(Connection Cnn_, string SpNames_, params object[] ParametersValues_);
        /// <summary>
        /// The Columns overload passes the column values as parameter values.
        /// </summary>
        Returned ExecuteDataTable(Connection Cnn_, string SpNames_, Column[] Columns_);

        // generate sql script methods
        String GetInsertGenerateSqlScript(Connection Cnn_, DBObject DBObject_);
        String GetUpdateGenerateSqlScript(Connection Cnn_, DBObject DBObject_);
        /// <summary>
        /// Returns only the WHERE part, built from the object's conditions.
        /// </summary>
        String GetWhereGenerateSqlScript(Connection Cnn_, DBObject DBObject_);
        String GetSelectGenerateSqlScript(Connection Cnn_, DBObject DBObject_);
    }
}
