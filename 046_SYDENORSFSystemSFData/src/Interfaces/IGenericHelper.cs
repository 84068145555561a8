/*
 * Declares the executor contract that HelperManager calls. Operations come in a transaction-bound
 * form taking T and a connection-bound form taking C. Commands are given either as CommandType
 * plus text with typed P parameters, or as a stored-procedure name with plain values. Results are
 * an affected-row count, a single value or a filled DataTable.
 */
using System;
using System.Data;
using System.Data.Common;

namespace SYDENOR.SFSystem.SFData.Interfaces
{
    /// <summary>
    /// The IGenericHelper interface provides functions to leverage a
    /// SQL Spoc database.
    /// </summary>
    public interface IGenericHelper<C, T, P, CMD, DA, DR>
        where C : DbConnection, new()
        where T : DbTransaction
        where P : DbParameter, new()
        where CMD : DbCommand, new()
        where DA : DataAdapter, new()
        where DR : DbDataReader
    {
        // execute methods with transaction
        Int32 ExecuteNonQuery(T Transaction_, CommandType CommandType_, string CommandText_, params P[] CommandParameters_);
        /// <summary>
        /// Takes bare values without names or types, unlike the P[] overloads.
        /// </summary>
        Int32 ExecuteNonQuery(T Transaction_, string spName, params object[] ParameterValues_);
        /// <summary>
        /// The transaction side has ExecuteScalar without parameters; the connection side does not,
        /// so connection callers use the params P[] form.
        /// </summary>
        Object ExecuteScalar(T Transaction_, CommandType CommandType_, string CommandText_);
        Object ExecuteScalar(T Transaction_, CommandType CommandType_, string CommandText_, params P[] CommandParameters_);
        Object ExecuteScalar(T Transaction_, string SpName_, params object[] ParameterValues_);
        DataTable ExecuteDataTable(T Transaction_, CommandType CommandType_, string CommandText_);
        DataTable ExecuteDataTable(T Transaction_, CommandType CommandType_, string CommandText_, params P[] CommandParameters_);
        DataTable ExecuteDataTable(T Transaction_, string SpName_, params object[] ParameterValues_);

        // execute method with connection
        Int32 ExecuteNonQuery(C Connection_, CommandType CommandType_, string CommandText_, params P[] CommandParameters_);
        Int32 ExecuteNonQuery(C Connection_, string SpName_, params object[] ParameterValues_);
        Object ExecuteScalar(C Connection_, CommandType CommandType_, string CommandText_, params P[] CommandParameters_);
        Object ExecuteScalar(C Connection_, string SpName_, params object[] ParameterValues_);
        DataTable ExecuteDataTable(C Connection_, CommandType CommandType_, string CommandText_);
        DataTable ExecuteDataTable(C Connection_, CommandType CommandType_, string CommandText_, params P[] CommandParameters_);
        DataTable ExecuteDataTable(C Connection_, string SpName_, params object[] ParameterValues_);
    }
}
