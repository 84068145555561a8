/*
 * Wraps Dapper and ADO.NET calls on a SqlConnection behind the same argument checks and two-level
 * error logging. Callers pass raw SQL text and get back rows, a single row, a scalar, a row count,
 * a reader, a prepared command or a filled DataTable. Each wrapper first rejects a null connection
 * and blank SQL. It then makes the call inside an inner try that logs the failing SQL and
 * rethrows, and an outer try that logs every argument and rethrows again. GetDbVersion is the one
 * method that swallows errors, turning any failure into a marker string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using DravaLor.DataObjects;
using NLog;

namespace DravaLor.Extensions
{
    public static class SqlExtensions
    {
        /// <summary>
        /// Shared by every method here. The outer catches check IsErrorEnabled before calling
        /// ErrorException, while GetDbVersion and the inner catches log without that check.
        /// </summary>
        private static Logger AnotarLogger = LogManager.GetLogger("DravaLor.Extensions.SqlExtensions");

        /// <summary>
        /// Returns AppliedToVersion from an enabled DB_VERSION row whose Status is CURRENT, in the
        /// same table that DbStatusExtensions writes. A missing row gives null, while any failure
        /// is logged and returned as "?", so callers can tell the two cases apart but never see the
        /// exception.
        /// </summary>
        public static string GetDbVersion(this SqlConnection connection)
        {
            try
            {
                // ISNULL([Disabled], 0)=0 counts a row whose Disabled is NULL as enabled, which
                // matches the nullable DbStatusRecord.Disabled.
                return ExecScalar<string>(connection, @"SELECT TOP (1) AppliedToVersion FROM Z_DB_STATUS WHERE Code='DB_VERSION' AND[Status]='CURRENT' AND ISNULL([Disabled], 0)=0");
            }
            catch (Exception error)
            {
                AnotarLogger.ErrorException($"Method: '{"String GetDbVersion(SqlConnection)"}'. Line: ~28. GetDbVersion", error);
                // The exception reaching this catch has already been logged by both catches inside
                // ExecScalar<string>, so one failure can leave up to three log entries.
                return "?";
            }
        }

        /// <summary>
        /// Runs sql with no parameters and returns each row as a dynamic object. With buffered
        /// true, Dapper reads all rows before returning. With buffered false, rows are read while
        /// the caller enumerates, so a failure at that point is raised outside both catch blocks
        /// and is not logged here.
        /// </summary>
        public static IEnumerable<dynamic> Select(this SqlConnection connection, string sql, IDbTransaction transaction = null, bool buffered = true, int? commandTimeout = null, CommandType? commandType = null)
        {
            try
            {
                if (connection == null)
                    throw new ArgumentNullException(nameof(connection));
                if (string.IsNullOrWhiteSpace(sql))
                    throw new ArgumentException(nameof(sql));

                try
                {
                    // Passing null as the parameter object means any values must already be
                    // written into sql as literal text.
                    return connection.Query(sql, null, transaction, buffered, commandTimeout, commandType);
                }
                catch
                {
                    // The inner catch only adds the SQL text to the log. The exception then
                    // reaches the outer catch, which logs it again with every argument, so one
                    // failed query gives two log entries.
                    AnotarLogger.Error($"Method: '{"IEnumerable<Object> Select(SqlConnection, String, IDbTransaction, Boolean, Nullable<Int32>, Nullable<CommandType>)"}'. Line: ~50. ERROR IN EXEC SQL: \r\n{sql}");
                    throw;
                }
            }
            catch (Exception error)
            {
                // Argument errors from the checks above come here directly and are logged once;
                // query errors arrive here after the inner catch has already logged them.
                var AnotarMessage =
                    $"Exception occurred in '{"IEnumerable<Object> Select(SqlConnection, String, IDbTransaction, Boolean, Nullable<Int32>, Nullable<CommandType>)"}'.  connection '{connection}' sql '{sql}' transaction '{transaction}' buffered '{buffered}' commandTimeout '{commandTimeout}' commandType '{commandType}'";
                if (AnotarLogger.IsErrorEnabled)
                    AnotarLogger.ErrorException(AnotarMessage, error);

                throw;
            }
        }

        /// <summary>
        /// Follows the same path as the dynamic Select, but Dapper maps the columns of each row to
        /// members of T by name. The buffered rule above applies here as well.
        /// </summary>
        public static IEnumerable<T> Select<T>(this SqlConnection connection, string sql, IDbTransaction transaction = null, bool buffered = true, int? commandTimeout = null, CommandType? commandType = null)
        {
            try
            {
                if (connection == null)
                    throw new ArgumentNullException(nameof(connection));
                if (string.IsNullOrWhiteSpace(sql))
                    throw new ArgumentException(nameof(sql));

                try
                {
                    return connection.Query<T>(sql, null, transaction, buffered, commandTimeout, commandType);
                }
                catch
                {
                    AnotarLogger.Error($"Method: '{"IEnumerable<T> Select(SqlConnection, String, IDbTransaction, Boolean, Nullable<Int32>, Nullable<CommandType>)"}'. Line: ~72. ERROR IN EXEC SQL: \r\n{sql}");
                    throw;
                }
            }
            catch (Exception error)
            {
                var AnotarMessage =
                    $"Exception occurred in '{"IEnumerable<T> Select(SqlConnection, String, IDbTransaction, Boolean, Nullable<Int32>, Nullable<CommandType>)"}'.  connection '{connection}' sql '{sql}' transaction '{transaction}' buffered '{buffered}' commandTimeout '{commandTimeout}' commandType '{commandType}'";
                if (AnotarLogger.IsErrorEnabled)
                    AnotarLogger.ErrorException(AnotarMessage, error);

                throw;
            }
        }

        /// <summary>
        /// Returns the first row as a dynamic object, or null when the query yields no rows; any
        /// further rows are ignored.
        /// </summary>
        public static dynamic Find(this SqlConnection connection, string sql, IDbTransaction transaction = null, int? commandTimeout = null, CommandType? commandType = null)
        {
            try
            {
                if (connection == null)
                    throw new ArgumentNullException(nameof(connection));
                if (string.IsNullOrWhiteSpace(sql))
                    throw new ArgumentException(nameof(sql));

                try
                {
                    return connection.QueryFirstOrDefault(sql, null, transaction, commandTimeout, commandType);
                }
                catch
                {
                    AnotarLogger.Error($"Method: '{"Object Find(SqlConnection, String, IDbTransaction, Nullable<Int32>, Nullable<CommandType>)"}'. Line: ~93. ERROR IN EXEC SQL: \r\n{sql}");
                    throw;
                }
            }
            catch (Exception error)
            {
                var AnotarMessage =
                    $"Exception occurred in '{"Object Find(SqlConnection, String, IDbTransaction, Nullable<Int32>, Nullable<CommandType>)"}'.  connection '{connection}' sql '{sql}' transaction '{transaction}' commandTimeout '{commandTimeout}' commandType '{commandType}'";
                if (AnotarLogger.IsErrorEnabled)
                    AnotarLogger.ErrorException(AnotarMessage, error);

                throw;
            }
        }

        /// <summary>
        /// Typed form of Find that maps the first row to T. When no rows come back it returns
        /// default(T), for example null for a class or 0 for int.
        /// </summary>
        public static T Find<T>(this SqlConnection connection, string sql, IDbTransaction transaction = null, int? commandTimeout = null, CommandType? commandType = null)
        {
            try
            {
                if (connection == null)
                    throw new ArgumentNullException(nameof(connection));
                if (string.IsNullOrWhiteSpace(sql))
                    throw new ArgumentException(nameof(sql));

                try
                {
                    return connection.QueryFirstOrDefault<T>(sql, null, transaction, commandTimeout, commandType);
                }
                catch
                {
                    AnotarLogger.Error($"Method: '{"T Find(SqlConnection, String, IDbTransaction, Nullable<Int32>, Nullable<CommandType>)"}'. Line: ~114. ERROR IN EXEC SQL: \r\n{sql}");
                    throw;
                }
            }
            catch (Exception error)
            {
                var AnotarMessage =
                    $"Exception occurred in '{"T Find(SqlConnection, String, IDbTransaction, Nullable<Int32>, Nullable<CommandType>)"}'.  connection '{connection}' sql '{sql}' transaction '{transaction}' commandTimeout '{commandTimeout}' commandType '{commandType}'";
                if (AnotarLogger.IsErrorEnabled)
                    AnotarLogger.ErrorException(AnotarMessage, error);

                throw;
            }
        }

        /// <summary>
        /// Runs a statement with no parameters and returns the affected-row count that Dapper
        /// reports. For example, an UPDATE touching three rows gives 3.
        /// </summary>
        public static int Exec(this SqlConnection connection, string sql, IDbTransaction transaction = null, int? commandTimeout = null, CommandType? commandType = null)
        {
            try
            {
                if (connection == null)
                    throw new ArgumentNullException(nameof(connection));
                if (string.IsNullOrWhiteSpace(sql))
                    throw new ArgumentException(nameof(sql));

                try
                {
                    return connection.Execute(sql, null, transaction, commandTimeout, commandType);
                }
                catch
                {
                    AnotarLogger.Error($"Method: '{"Int32 Exec(SqlConnection, String, IDbTransaction, Nullable<Int32>, Nullable<CommandType>)"}'. Line: ~135. ERROR IN EXEC SQL: \r\n{sql}");
                    throw;
                }
            }
            catch (Exception error)
            {
                var AnotarMessage =
                    $"Exception occurred in '{"Int32 Exec(SqlConnection, String, IDbTransaction, Nullable<Int32>, Nullable<CommandType>)"}'.  connection '{connection}' sql '{sql}' transaction '{transaction}' commandTimeout '{commandTimeout}' commandType '{commandType}'";
                if (AnotarLogger.IsErrorEnabled)
                    AnotarLogger.ErrorException(AnotarMessage, error);

                throw;
            }
        }

        /// <summary>
        /// Returns the value of the first column of the first row as an object.
        /// </summary>
        public static object ExecScalar(this SqlConnection connection, string sql, IDbTransaction transaction = null, int? commandTimeout = null, CommandType? commandType = null)
        {
            try
            {
                if (connection == null)
                    throw new ArgumentNullException(nameof(connection));
                if (string.IsNullOrWhiteSpace(sql))
                    throw new ArgumentException(nameof(sql));

                try
                {
                    return connection.ExecuteScalar(sql, null, transaction, commandTimeout, commandType);
                }
                catch
                {
                    AnotarLogger.Error($"Method: '{"Object ExecScalar(SqlConnection, String, IDbTransaction, Nullable<Int32>, Nullable<CommandType>)"}'. Line: ~156. ERROR IN EXEC SQL: \r\n{sql}");
                    throw;
                }
            }
            catch (Exception error)
            {
                var AnotarMessage =
                    $"Exception occurred in '{"Object ExecScalar(SqlConnection, String, IDbTransaction, Nullable<Int32>, Nullable<CommandType>)"}'.  connection '{connection}' sql '{sql}' transaction '{transaction}' commandTimeout '{commandTimeout}' commandType '{commandType}'";
                if (AnotarLogger.IsErrorEnabled)
                    AnotarLogger.ErrorException(AnotarMessage, error);

                throw;
            }
        }

        /// <summary>
        /// Same as ExecScalar, except that Dapper converts the value to T; GetDbVersion uses this
        /// with T set to string.
        /// </summary>
        public static T ExecScalar<T>(this SqlConnection connection, string sql, IDbTransaction transaction = null, int? commandTimeout = null, CommandType? commandType = null)
        {
            try
            {
                if (connection == null)
                    throw new ArgumentNullException(nameof(connection));
                if (string.IsNullOrWhiteSpace(sql))
                    throw new ArgumentException(nameof(sql));

                try
                {
                    return connection.ExecuteScalar<T>(sql, null, transaction, commandTimeout, commandType);
                }
                catch
                {
                    AnotarLogger.Error($"Method: '{"T ExecScalar(SqlConnection, String, IDbTransaction, Nullable<Int32>, Nullable<CommandType>)"}'. Line: ~177. ERROR IN EXEC SQL: \r\n{sql}");
                    throw;
                }
            }
            catch (Exception error)
            {
                var AnotarMessage =
                    $"Exception occurred in '{"T ExecScalar(SqlConnection, String, IDbTransaction, Nullable<Int32>, Nullable<CommandType>)"}'.  connection '{connection}' sql '{sql}' transaction '{transaction}' commandTimeout '{commandTimeout}' commandType '{commandType}'";
                if (AnotarLogger.IsErrorEnabled)
                    AnotarLogger.ErrorException(AnotarMessage, error);

                throw;
            }
        }

        /// <summary>
        /// The only wrapper here that runs a query with parameters: args is turned into
        /// DynamicParameters, and a null args gives null, so the command then runs with none. The
        /// caller owns the returned reader and must dispose of it.
        /// </summary>
        public static IDataReader ExecReader(this SqlConnection connection, string sql, IDbTransaction transaction = null, int? commandTimeout = null, CommandType? commandType = null, ParamList args = null)
        {
            try
            {
                if (connection == null)
                    throw new ArgumentNullException(nameof(connection));
                if (string.IsNullOrWhiteSpace(sql))
                    throw new ArgumentException(nameof(sql));

                try
                {
                    // ToDynamicParameters picks each parameter's DbType from the runtime type of
                    // its value, so an int is sent as DbType.Int32 and a string as DbType.String.
                    return connection.ExecuteReader(sql, param:args.ToDynamicParameters(), transaction:transaction, commandTimeout:commandTimeout, commandType:commandType);
                }
                catch
                {
                    AnotarLogger.Error($"Method: '{"IDataReader ExecReader(SqlConnection, String, IDbTransaction, Nullable<Int32>, Nullable<CommandType>, ParamList)"}'. Line: ~199. ERROR IN EXEC SQL: \r\n{sql}");
                    throw;
                }
            }
            catch (Exception error)
            {
                var AnotarMessage =
                    $"Exception occurred in '{"IDataReader ExecReader(SqlConnection, String, IDbTransaction, Nullable<Int32>, Nullable<CommandType>, ParamList)"}'.  connection '{connection}' sql '{sql}' transaction '{transaction}' commandTimeout '{commandTimeout}' commandType '{commandType}' args '{args}'";
                if (AnotarLogger.IsErrorEnabled)
                    AnotarLogger.ErrorException(AnotarMessage, error);

                throw;
            }
        }

        /// <summary>
        /// Builds a SqlCommand without running it; the caller runs it and disposes of it. A
        /// transaction given here must belong to the same connection by the time the command runs.
        /// </summary>
        public static SqlCommand GetCommand(this SqlConnection connection, string sql, SqlTransaction transaction = null, int? commandTimeout = null, CommandType? commandType = null)
        {
            try
            {
                if (connection == null)
                    throw new ArgumentNullException(nameof(connection));
                if (string.IsNullOrWhiteSpace(sql))
                    throw new ArgumentException(nameof(sql));

                try
                {
                    var cmd = new SqlCommand()
                    {
                        Connection = connection,
                        CommandText = sql,
                        Transaction = transaction
                    };

                    // Timeout and command type are set only when given; otherwise the SqlCommand
                    // defaults stay, which are 30 seconds and CommandType.Text.
                    if (commandTimeout.HasValue)
                        cmd.CommandTimeout = commandTimeout.Value;

                    if (commandType.HasValue)
                        cmd.CommandType = commandType.Value;

                    return cmd;
                }
                catch
                {
                    AnotarLogger.Error($"Method: '{"SqlCommand GetCommand(SqlConnection, String, SqlTransaction, Nullable<Int32>, Nullable<CommandType>)"}'. Line: ~227. ERROR IN EXEC SQL: \r\n{sql}");
                    throw;
                }
            }
            catch (Exception error)
            {
                var AnotarMessage =
                    $"Exception occurred in '{"SqlCommand GetCommand(SqlConnection, String, SqlTransaction, Nullable<Int32>, Nullable<CommandType>)"}'.  connection '{connection}' sql '{sql}' transaction '{transaction}' commandTimeout '{commandTimeout}' commandType '{commandType}'";
                if (AnotarLogger.IsErrorEnabled)
                    AnotarLogger.ErrorException(AnotarMessage, error);

                throw;
            }
        }

        /// <summary>
        /// Works like GetCommand, but sql is the name of a stored procedure and CommandType is
        /// fixed to StoredProcedure. Unlike ExecReader, args are added as SqlParameters directly
        /// rather than through ToDynamicParameters, and the parameter names are the ParamList keys
        /// as they stand.
        /// </summary>
        public static SqlCommand GetSpCommand(this SqlConnection connection, string sql, SqlTransaction transaction = null, int? commandTimeout = null, ParamList args = null)
        {
            try
            {
                if (connection == null)
                    throw new ArgumentNullException(nameof(connection));
                if (string.IsNullOrWhiteSpace(sql))
                    throw new ArgumentException(nameof(sql));

                try
                {
                    var cmd = new SqlCommand()
                    {
                        Connection = connection,
                        CommandText = sql,
                        Transaction = transaction,
                        CommandType = CommandType.StoredProcedure
                    };

                    if (commandTimeout.HasValue)
                        cmd.CommandTimeout = commandTimeout.Value;

                    // AddWithValue infers each parameter type from its value; a null value is
                    // passed as DBNull.
                    if (args != null)
                        args.Keys.ToList().ForEach(key => cmd.Parameters.AddWithValue(key, args[key] ?? DBNull.Value));

                    return cmd;
                }
                catch
                {
                    AnotarLogger.Error($"Method: '{"SqlCommand GetSpCommand(SqlConnection, String, SqlTransaction, Nullable<Int32>, ParamList)"}'. Line: ~258. ERROR IN EXEC SQL: \r\n{sql}");
                    throw;
                }
            }
            catch (Exception error)
            {
                var AnotarMessage =
                    $"Exception occurred in '{"SqlCommand GetSpCommand(SqlConnection, String, SqlTransaction, Nullable<Int32>, ParamList)"}'.  connection '{connection}' sql '{sql}' transaction '{transaction}' commandTimeout '{commandTimeout}' args '{args}'";
                if (AnotarLogger.IsErrorEnabled)
                    AnotarLogger.ErrorException(AnotarMessage, error);

                throw;
            }
        }

        /// <summary>
        /// Wraps cmd in an adapter that uses it as its select command, for GetDataTable to fill
        /// from.
        /// </summary>
        internal static SqlDataAdapter GetDataAdapter(this SqlCommand cmd)
        {
            try
            {
                if (cmd == null)
                    throw new ArgumentNullException(nameof(cmd));

                return new SqlDataAdapter(cmd);
            }
            catch (Exception error)
            {
                var AnotarMessage =
                    $"Exception occurred in '{"SqlDataAdapter GetDataAdapter(SqlCommand)"}'.  cmd '{cmd}'";
                if (AnotarLogger.IsErrorEnabled)
                    AnotarLogger.ErrorException(AnotarMessage, error);

                throw;
            }
        }

        /// <summary>
        /// Fills a new DataTable with the rows returned by the adapter's select command. Fill opens
        /// the connection if it is closed and closes it again afterwards, but leaves an already
        /// open connection open.
        /// </summary>
        internal static DataTable GetDataTable(this SqlDataAdapter da)
        {
            try
            {
                if (da == null)
                    throw new ArgumentNullException(nameof(da));

                var dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            catch (Exception error)
            {
                var AnotarMessage =
                    $"Exception occurred in '{"DataTable GetDataTable(SqlDataAdapter)"}'.  da '{da}'";
                if (AnotarLogger.IsErrorEnabled)
                    AnotarLogger.ErrorException(AnotarMessage, error);

                throw;
            }
        }

        /// <summary>
        /// Turns a command, such as one built by GetCommand or GetSpCommand, into a DataTable by
        /// creating an adapter, filling a table and returning a copy of it.
        /// </summary>
        public static DataTable GetDataTable(this SqlCommand cmd)
        {
            try
            {
                if (cmd == null)
                    throw new ArgumentNullException(nameof(cmd));

                // The adapter and the filled table are both disposed when the using blocks end, so
                // the method returns dt.Copy(), a separate table with the same schema and rows
                // that is made before dt is disposed.
                using (var adapter = GetDataAdapter(cmd))
                using (var dt = GetDataTable(adapter))
                    return dt.Copy();
            }
            catch (Exception error)
            {
                var AnotarMessage =
                    $"Exception occurred in '{"DataTable GetDataTable(SqlCommand)"}'.  cmd '{cmd}'";
                if (AnotarLogger.IsErrorEnabled)
                    AnotarLogger.ErrorException(AnotarMessage, error);

                throw;
            }
        }
    }
}
