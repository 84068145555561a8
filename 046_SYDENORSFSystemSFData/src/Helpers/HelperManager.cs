/*
 * Runs database work for a higher layer. It turns a DBObject description into SQL text through the
 * script generator S, or takes ready SQL or a stored-procedure name, and executes it through the
 * SG helper. Every executing method first checks whether the Connection wrapper has an active
 * transaction, and runs on Connection.Transaction if so, otherwise on Connection.OpenedConnection.
 * The result, the script or procedure name, a start time and a DateDiff in seconds are packed into
 * a Returned. Failures are caught and handed back as a Returned holding the exception instead of
 * being thrown. The DBObject overloads generate text and then call the string overloads, so both
 * share one execution path.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;

using SYDENOR.SFSystem.Utilities;
using SYDENOR.SFSystem.SFData.ScriptGenerators;
using SYDENOR.SFSystem.SFData.Interfaces;
using SYDENOR.SFSystem.SFData.Enums;
using SYDENOR.SFSystem.SFData.Utilities;

namespace SYDENOR.SFSystem.SFData.Helpers
{
    public partial class HelperManager<S, C, T, P, CMD, DA, DR, SG> : IHelper, IDisposable
        where S : ScriptGeneratorBase <C, T, P, CMD, DA, DR>, new () 

        where C : DbConnection, new ()
        where T : DbTransaction
        where P : DbParameter, new ()
        where CMD : DbCommand, new ()
        where DA : DataAdapter, new ()
        where DR : DbDataReader
        where SG : IGenericHelper<C, T, P, CMD, DA, DR>, new ()
    {
        /// <summary>
        /// One script generator per manager, built with S's parameterless constructor and stored
        /// through its IScriptGenerator view. The ScriptGenerator property casts it back, which
        /// cannot fail because S is constrained to derive from ScriptGeneratorBase with the same
        /// type arguments. Its state, such as LastPKValue, is shared by every call made on this
        /// instance.
        /// </summary>
        private IScriptGenerator _ScriptGeneratorInterface = new S();
        /// <summary>
        /// The low-level executor that receives the typed connection, transaction and parameters;
        /// every query and command in this class reaches the database through it.
        /// </summary>
        private SG Helper_ = new SG();

        #region properties

        public IScriptGenerator ScriptGeneratorInterface
        {
            get
            {
                return _ScriptGeneratorInterface;
            }
        }
        public ScriptGeneratorBase<C, T, P, CMD, DA, DR> ScriptGenerator
        {
            get
            {
                return (ScriptGeneratorBase<C, T, P, CMD, DA, DR>)this.ScriptGeneratorInterface;
            }
        }
        /// <summary>
        /// Exposes the executor so callers can reach its own overloads directly, without the
        /// transaction choice and Returned wrapping done here.
        /// </summary>
        public SG Helper { get { return Helper_; } }

        #endregion properties

        /// <summary>
        /// Returns generated sql script for where clausule only
        /// </summary>
        /// <returns></returns>
        public String GetWhereGenerateSqlScript(Connection Cnn_, DBObject DBObject_)
        {
            // Declared outside the try so the catch can report whatever script was produced; it
            // stays empty when generation itself throws.
            String command_ = String.Empty;
            try
            {
                // Only builds text: Cnn_ is not used and nothing is sent to the database, which
                // holds for every Get...GenerateSqlScript method here.
                command_ = ScriptGenerator.GenerateWhereColumn(DBObject_);
                return command_;
            }
            catch (Exception ex)
            {
                // On failure the error is handed back through Returned's implicit conversion to
                // String, so callers get text instead of an exception.
                return new Returned(ex, command_, -1, DateTime.Now, false);
            }
        }

        /// <summary>
        /// Returns generated sql script for select operation only
        /// </summary>
        /// <returns></returns>
        public String GetSelectGenerateSqlScript(Connection Cnn_, DBObject DBObject_)
        {
            String command_ = String.Empty;
            try
            {
                command_ = ScriptGenerator.Select(DBObject_);
                return command_;
            }
            catch (Exception ex)
            {
                // Every catch in this class builds the same shape: the exception, the script known
                // so far, -1 in place of elapsed time, the current time and false.
                return new Returned(ex, command_, -1, DateTime.Now, false);
            }
        }

        /// <summary>
        /// Returns generated sql script for insert operation only
        /// </summary>
        /// <returns></returns>
        public String GetInsertGenerateSqlScript(Connection Cnn_, DBObject DBObject_)
        {
            String command_ = String.Empty;
            try
            {
                command_ = ScriptGenerator.Insert(DBObject_);
                return command_;
            }
            catch (Exception ex)
            {
                return new Returned(ex, command_, -1, DateTime.Now, false);
            }
        }

        /// <summary>
        /// Inserts row as you specify at DBObject using ExecuteScalar
        /// </summary>
        /// <param name="Cnn_"></param>
        /// <param name="DBObject_"></param>
        /// <param name="IsExecuteScalar_"></param>
        /// <returns></returns>
        public Returned Insert(Connection Cnn_, DBObject DBObject_, bool IsExecuteScalar_)
        {
            String command_ = String.Empty;
            try
            {
                // IsExecuteScalar_ is not read: this overload always runs the generated INSERT
                // through ExecuteScalar. The Returned therefore carries the script's first value,
                // or its @retValue_ output when the text mentions it, as a string instead of a row
                // count.
                command_ = ScriptGenerator.Insert(DBObject_);
                return (ExecuteScalar(Cnn_, command_));
            }
            catch (Exception ex)
            {
                return new Returned(ex, command_, -1, DateTime.Now, false);
            }
        }

        /// <summary>
        /// Inserts row as you specify
        /// </summary>
        /// <param name="Cnn_"></param>
        /// <param name="Command_"></param>
        /// <param name="LastPKValue_"></param>
        /// <returns></returns>
        public Returned Insert(Connection Cnn_, String Command_, Int64 LastPKValue_)
        {
            try
            {
                // Resolves to the plain-text ExecuteNonQuery(Connection, String) below rather than
                // the params stored-procedure overload, because C# prefers a method that applies
                // without expanding params. Delete and Update rely on the same resolution.
                Returned ret_ = ExecuteNonQuery(Cnn_, Command_);
                // ExecuteNonQuery never throws; it returns its exception inside Returned.
                // Rethrowing sends it to this method's catch. Without this check, a failed insert
                // with a positive LastPKValue_ would come back as success carrying that key.
                if (ret_.ReturnObject is Exception)
                    throw (Exception)ret_.ReturnObject;
                // With LastPKValue_ = 42 the Returned holds 42 plus the script and timing of the
                // run. With 0 or a negative value, the ExecuteNonQuery result (row count or output
                // value, as text) is returned unchanged.
                if (LastPKValue_ > 0)
                    return new Returned(LastPKValue_, ret_.Script, ret_.ExecutedTime, ret_.ExecutedDateTime, true);
                else
                    return ret_;
            }
            catch (Exception ex)
            {
                return new Returned(ex, Command_, -1, DateTime.Now, false);
            }
        }

        /// <summary>
        /// Inserts row as you specify at DBObject
        /// </summary>
        /// <param name="Cnn_"></param>
        /// <param name="DBObject_"></param>
        /// <returns></returns>
        public Returned Insert(Connection Cnn_, DBObject DBObject_)
        {
            String command_ = String.Empty;
            try
            {
                command_ = ScriptGenerator.Insert(DBObject_);
                // LastPKValue is read only after Insert(DBObject_) has produced the script on the
                // line above, so it is whatever the generator holds at that point.
                return (Insert(Cnn_, command_, ScriptGenerator.LastPKValue));
            }
            catch (Exception ex)
            {
                return new Returned(ex, command_, -1, DateTime.Now, false);
            }
        }

        /// <summary>
        /// Deletes row as you specify at Command_
        /// </summary>
        /// <param name="Cnn_"></param>
        /// <param name="Command_"></param>
        /// <returns></returns>
        public Returned Delete(Connection Cnn_, String Command_)
        {
            try
            {
                return (ExecuteNonQuery(Cnn_, Command_));
            }
            catch (Exception ex)
            {
                return new Returned(ex, Command_, -1, DateTime.Now, false);
            }
        }

        /// <summary>
        /// Deletes row as you specify at DBObject
        /// </summary>
        /// <param name="Cnn_"></param>
        /// <param name="DBObject_"></param>
        /// <returns></returns>
        public Returned Delete(Connection Cnn_, DBObject DBObject_)
        {
            String command_ = String.Empty;
            try
            {
                command_ = ScriptGenerator.Delete(DBObject_);
                return (Delete(Cnn_, command_));
            }
            catch (Exception ex)
            {
                return new Returned(ex, command_, -1, DateTime.Now, false);
            }
        }

        /// <summary>
        /// Selects row as you specify at Command_
        /// </summary>
        /// <param name="Cnn_"></param>
        /// <param name="Command_"></param>
        /// <returns></returns>
        public Returned Select(Connection Cnn_, String Command_)
        {
            try
            {
                // Captured before execution; it becomes the Returned's start time and the starting
                // point of the "second" DateDiff passed alongside it.
                DateTime dtExecuted_ = DateTime.Now;
                DataTable dataTable_ = null;
                // A transaction is used only when the wrapper is transactional and one is set. The
                // 'as' casts yield null when the stored object is not the T or C this manager was
                // built for, and that null is what the helper then receives.
                if (Cnn_.IsTransactionable && Cnn_.Transaction != null)
                {
                    dataTable_ = Helper.ExecuteDataTable(Cnn_.Transaction as T, CommandType.Text, Command_);
                    // Every table from this method is renamed "DataTable", whatever the helper
                    // called it; the ExecuteDataTable methods below keep the helper's name.
                    dataTable_.TableName = "DataTable";
                    return new Returned(dataTable_, Command_, SFSystemUtility.DateDiff("second", dtExecuted_, DateTime.Now), dtExecuted_, true);
                }
                else
                {
                    // Nothing in this class opens, closes or disposes the connection or
                    // transaction, so their lifetime stays with whoever manages Cnn_.
                    dataTable_ = Helper.ExecuteDataTable(Cnn_.OpenedConnection as C, CommandType.Text, Command_);
                    dataTable_.TableName = "DataTable";
                    return new Returned(dataTable_, Command_, SFSystemUtility.DateDiff("second", dtExecuted_, DateTime.Now), dtExecuted_, true);
                }
            }
            catch (Exception ex)
            {
                return new Returned(ex, Command_, -1, DateTime.Now, false);
            }
        }

        /// <summary>
        /// Selects row as you specify at DBObject
        /// </summary>
        /// <param name="Cnn_"></param>
        /// <param name="DBObject_"></param>
        /// <returns></returns>
        public Returned Select(Connection Cnn_, DBObject DBObject_)
        {
            String command_ = String.Empty;
            try
            {
                command_ = ScriptGenerator.Select(DBObject_);
                return Select(Cnn_, command_);
            }
            catch (Exception ex)
            {
                return new Returned(ex, command_, -1, DateTime.Now, false);
            }
        }

        /// <summary>
        /// Returns generated sql script for update operation only
        /// </summary>
        /// <returns></returns>
        public String GetUpdateGenerateSqlScript(Connection Cnn_, DBObject DBObject_)
        {
            String command_ = String.Empty;
            try
            {
                command_ = ScriptGenerator.Update(DBObject_);
                return command_;
            }
            catch (Exception ex)
            {
                return new Returned(ex, command_, -1, DateTime.Now, false);
            }
        }

        /// <summary>
        /// Update row as you specify at Command_
        /// </summary>
        /// <param name="Cnn_"></param>
        /// <param name="Command_"></param>
        /// <returns></returns>
        public Returned Update(Connection Cnn_, String Command_)
        {
            try
            {
                return (ExecuteNonQuery(Cnn_, Command_));
            }
            catch (Exception ex)
            {
                return new Returned(ex, Command_, -1, DateTime.Now, false);
            }
        }

        /// <summary>
        /// Update row as you specify at DBObject
        /// </summary>
        /// <param name="Cnn_"></param>
        /// <param name="DBObject_"></param>
        /// <returns></returns>
        public Returned Update(Connection Cnn_, DBObject DBObject_)
        {
            String command_ = String.Empty;
            try
            {
                command_ = ScriptGenerator.Update(DBObject_);

                return (Update(Cnn_, command_));
            }
            catch (Exception ex)
            {
                return new  Returned(ex, command_, -1, DateTime.Now, false);
            }
        }

        /// <summary>
        /// leverages ExecuteNonQuery
        /// </summary>
        /// <param name="Cnn_"></param>
        /// <param name="SpNames_"></param>
        /// <param name="ParametersValues_"></param>
        /// <returns></returns>
        public Returned ExecuteNonQuery(Connection Cnn_, string SpNames_, params object[] ParametersValues_)
        {
            try
            {
                DateTime dtExecuted_ = DateTime.Now;
                Int64 iRetValue_;
                if (Cnn_.IsTransactionable && Cnn_.Transaction != null)
                {
                    iRetValue_ = -1;
                    // Calls a stored procedure by name with bare values. The helper's Int32 result
                    // is stored as Int64 in the Returned, whereas the text overload further down
                    // returns its result as a string.
                    iRetValue_ = Helper.ExecuteNonQuery(Cnn_.Transaction as T, SpNames_, ParametersValues_);
                    return new Returned(iRetValue_, SpNames_, SFSystemUtility.DateDiff("second", dtExecuted_, DateTime.Now), dtExecuted_, true);
                }
                else
                {
                    iRetValue_ = -1;
                    iRetValue_ = Helper.ExecuteNonQuery(Cnn_.OpenedConnection as C, SpNames_, ParametersValues_);
                    return new Returned(iRetValue_, SpNames_, SFSystemUtility.DateDiff("second", dtExecuted_, DateTime.Now), dtExecuted_, true);
                }
            }
            catch (Exception ex)
            {
                return new Returned(ex, SpNames_, -1, DateTime.Now, false);
            }
        }

        /// <summary>
        /// leverages ExecuteNonQuery
        /// </summary>
        /// <param name="Cnn_"></param>
        /// <param name="SpNames_"></param>
        /// <param name="Columns_"></param>
        /// <returns></returns>
        public Returned ExecuteNonQuery(Connection Cnn_, string SpNames_, Column[] Columns_)
        {
            try
            {
                DateTime dtExecuted_ = DateTime.Now;
                Int64 iRetValue_;
                if (Cnn_.IsTransactionable && Cnn_.Transaction != null)
                {
                    iRetValue_ = -1;
                    // Columns_ are turned into parameter values by Converter.GetParameters and
                    // passed to the helper's stored-procedure overload, the same path as the
                    // params object[] version above.
                    iRetValue_ = Helper.ExecuteNonQuery(Cnn_.Transaction as T, SpNames_, SFSystem.SFData.Utilities.Converter.GetParameters(Columns_));
                    return new Returned(iRetValue_, SpNames_, SFSystemUtility.DateDiff("second", dtExecuted_, DateTime.Now), dtExecuted_, true);
                }
                else
                {
                    iRetValue_ = -1;
                    iRetValue_ = Helper.ExecuteNonQuery(Cnn_.OpenedConnection as C, SpNames_, SFSystem.SFData.Utilities.Converter.GetParameters(Columns_));
                    return new Returned(iRetValue_, SpNames_, SFSystemUtility.DateDiff("second", dtExecuted_, DateTime.Now), dtExecuted_, true);
                }
            }
            catch (Exception ex)
            {
                return new Returned(ex, SpNames_, -1, DateTime.Now, false);
            }
        }

        /// <summary>
        /// leverages ExecuteScalar
        /// </summary>
        /// <param name="Cnn_"></param>
        /// <param name="Command_"></param>
        /// <returns></returns>
        public Returned ExecuteScalar(Connection Cnn_, String Command_)
        {
            try
            {
                DateTime dtExecuted_ = DateTime.Now;

                String iRetValue_ = "";
                P retValue_ = null;
                // A plain substring test: any occurrence of "@retValue_" in the text, even inside
                // a literal or comment, makes the command carry an output parameter.
                if (Command_.IndexOf("@retValue_") > -1)
                {
                    retValue_ = new P();
                    retValue_.ParameterName = "retValue_";
                    // Starts at -1, so -1 is what comes back if the script never assigns the
                    // output.
                    retValue_.Value = -1;
                    retValue_.Direction = ParameterDirection.Output;
                    // Setting Value to the int -1 can lead the provider to infer Int32. Widening
                    // it to Int64 lets the output hold keys above 2,147,483,647.
                    if (retValue_.DbType == DbType.Int32 || retValue_.DbType == DbType.Int16)
                        retValue_.DbType = DbType.Int64;
                }

                if (Cnn_.IsTransactionable && Cnn_.Transaction != null)
                {
                    // A scalar result of nothing (null) becomes an empty string, so the output
                    // value can still be read below.
                    iRetValue_ = Convert.ToString(Helper.ExecuteScalar(Cnn_.Transaction as T, CommandType.Text, Command_, retValue_));
                    // An output parameter's value replaces the scalar result. For example, a
                    // scalar "7" with output 42 yields "42"; a DBNull output becomes an empty
                    // string.
                    if (retValue_ != null)
                        iRetValue_ = retValue_.Value.ToString();
                    
                    return new Returned(iRetValue_, Command_, SFSystemUtility.DateDiff("second", dtExecuted_, DateTime.Now), dtExecuted_, true);
                }
                else
                {
                    // When retValue_ is null it is still passed as a single argument of type P, so
                    // the helper's params P[] receives a one-element array whose entry is null.
                    iRetValue_ = Convert.ToString(Helper.ExecuteScalar(Cnn_.OpenedConnection as C, CommandType.Text, Command_, retValue_));
                    if (retValue_ != null)
                        iRetValue_ = retValue_.Value.ToString();

                    return new Returned(iRetValue_, Command_, SFSystemUtility.DateDiff("second", dtExecuted_, DateTime.Now), dtExecuted_, true);
                }
            }
            catch (Exception ex)
            {
                return new Returned(ex, Command_, -1, DateTime.Now, false);
            }
        }

        /// <summary>
        /// leverages ExecuteNonQuery
        /// </summary>
        /// <param name="Cnn_"></param>
        /// <param name="Command_"></param>
        /// <returns></returns>
        public Returned ExecuteNonQuery(Connection Cnn_, String Command_)
        {
            try
            {
                DateTime dtExecuted_ = DateTime.Now;

                String iRetValue_ = "";
                P retValue_ = null;
                if (Command_.IndexOf("@retValue_") > -1)
                {
                    retValue_ = new P();
                    retValue_.ParameterName = "retValue_";
                    retValue_.Value = -1;
                    retValue_.Direction = ParameterDirection.Output;
                    if (retValue_.DbType == DbType.Int32 || retValue_.DbType == DbType.Int16)
                        retValue_.DbType = DbType.Int64;
                }

                if (Cnn_.IsTransactionable && Cnn_.Transaction != null)
                {
                    // Same output handling as ExecuteScalar. Here the default result is the
                    // affected-row count as text, e.g. "3" for three rows, replaced by the
                    // @retValue_ output when present.
                    iRetValue_ = Helper.ExecuteNonQuery(Cnn_.Transaction as T, CommandType.Text, Command_, retValue_).ToString();
                    if (retValue_ != null)
                        iRetValue_ = retValue_.Value.ToString();

                    return new Returned(iRetValue_, Command_, SFSystemUtility.DateDiff("second", dtExecuted_, DateTime.Now), dtExecuted_, true);
                }
                else
                {
                    iRetValue_ = Helper.ExecuteNonQuery(Cnn_.OpenedConnection as C, CommandType.Text, Command_, retValue_).ToString();
                    if (retValue_ != null)
                        iRetValue_ = retValue_.Value.ToString();

                    return new Returned(iRetValue_, Command_, SFSystemUtility.DateDiff("second", dtExecuted_, DateTime.Now), dtExecuted_, true);
                }
            }
            catch (Exception ex)
            {
                return new Returned(ex, Command_, -1, DateTime.Now, false);
            }
        }

        /// <summary>
        /// leverages ExecuteDataTable
        /// </summary>
        /// <param name="Cnn_"></param>
        /// <param name="SpNames_"></param>
        /// <param name="ParametersValues_"></param>
        /// <returns></returns>
        public Returned ExecuteDataTable(Connection Cnn_, string SpNames_, params object[] ParametersValues_)
        {
            try
            {
                DataTable dt_ = null;
                DateTime dtExecuted_ = DateTime.Now;
                if (Cnn_.IsTransactionable && Cnn_.Transaction != null)
                {
                    // The table is handed to the caller inside the Returned and is not disposed
                    // here.
                    dt_ = Helper.ExecuteDataTable(Cnn_.Transaction as T, SpNames_, ParametersValues_);
                    return new Returned(dt_, SpNames_, SFSystemUtility.DateDiff("second", dtExecuted_, DateTime.Now), dtExecuted_, true);
                }
                else
                {
                    dt_ = Helper.ExecuteDataTable(Cnn_.OpenedConnection as C, SpNames_, ParametersValues_);
                    return new Returned(dt_, SpNames_, SFSystemUtility.DateDiff("second", dtExecuted_, DateTime.Now), dtExecuted_, true);
                }
            }
            catch (Exception ex)
            {
                return new Returned(ex, SpNames_, -1, DateTime.Now, false);
            }
        }

        /// <summary>
        /// leverages ExecuteDataTable
        /// </summary>
        /// <param name="Cnn_"></param>
        /// <param name="SpNames_"></param>
        /// <param name="Columns_"></param>
        /// <returns></returns>
        public Returned ExecuteDataTable(Connection Cnn_, string SpNames_, Column[] Columns_)
        {
            try
            {
                DataTable dt_ = null;
                DateTime dtExecuted_ = DateTime.Now;

                if (Cnn_.IsTransactionable && Cnn_.Transaction != null)
                {
                    // Columns_ go through Converter.GetParameters, as in the Columns_
                    // ExecuteNonQuery overload.
                    dt_ = Helper.ExecuteDataTable(Cnn_.Transaction as T, SpNames_, SFSystem.SFData.Utilities.Converter.GetParameters(Columns_));
                    return new Returned(dt_, SpNames_, SFSystemUtility.DateDiff("second", dtExecuted_, DateTime.Now), dtExecuted_, true);
                }
                else
                {
                    dt_ = Helper.ExecuteDataTable(Cnn_.OpenedConnection as C, SpNames_, SFSystem.SFData.Utilities.Converter.GetParameters(Columns_));
                    return new Returned(dt_, SpNames_, SFSystemUtility.DateDiff("second", dtExecuted_, DateTime.Now), dtExecuted_, true);
                }
            }
            catch (Exception ex)
            {
                return new Returned(ex, SpNames_, -1, DateTime.Now, false);
            }
        }

        /// <summary>
        /// Releases connection and any object instances related to connection
        /// </summary>
        public void Dispose()
        {
            // Only the script generator is released. The manager keeps its reference afterwards,
            // so it should not generate scripts after Dispose.
            if (ScriptGenerator != null) ScriptGenerator.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}
