/*
 * Runs SQL text or stored procedures through whichever ADO.NET provider the type arguments pick,
 * and returns an affected-row count, a single value or a DataTable. Every public overload goes to
 * NonQuery, Scalar or Table. These call PrepareCommand to open the connection if needed and build
 * the command, run it, and close the connection only if PrepareCommand opened it. Stored-procedure
 * overloads take plain values, which GetSpParameters copies by position onto the parameter set
 * from GenericHelperParameterCache before the command is built. Transaction overloads use the
 * transaction's own connection.
 */
using System;
using System.Data;
using System.Data.Common;

using SYDENOR.SFSystem.SFData.Interfaces;

namespace SYDENOR.SFSystem.SFData.Helpers
{
    /// <summary>
    /// The GenericHelper runs text commands and stored procedures on any ADO.NET provider, on a
    /// transaction or on a connection. A closed connection is opened for the call and closed
    /// again afterwards.
    /// </summary>
    public class GenericHelper<C, T, P, CMD, DA, DR> : IGenericHelper<C, T, P, CMD, DA, DR>
        where C : DbConnection, new()
        where T : DbTransaction
        where P : DbParameter, new()
        where CMD : DbCommand, new()
        where DA : DataAdapter, new()
        where DR : DbDataReader
    {
        #region private utility methods

        /// <summary>
        /// Adds the parameters to the command. Null entries are skipped, and an input value left
        /// null is sent as DBNull.
        /// </summary>
        private static void AttachParameters(CMD Command_, P[] CommandParameters_)
        {
            // A null array means the command runs with no parameters, which is what
            // GetSpParameters returns for a call without values.
            if (CommandParameters_ == null) return;
            foreach (P Parameter_ in CommandParameters_)
            {
                // Null entries are tolerated, so a caller may pass a sparse params array without
                // building a new one.
                if (Parameter_ == null) continue;
                // Output and ReturnValue parameters are left untouched, since their value is set
                // by the provider after execution. An input left null becomes DBNull because a
                // null Value makes the parameter count as unset rather than as SQL NULL.
                if ((Parameter_.Direction == ParameterDirection.InputOutput || Parameter_.Direction == ParameterDirection.Input) && Parameter_.Value == null)
                    Parameter_.Value = DBNull.Value;
                // The caller's own parameter objects are added, not copies, so output values
                // written during execution can be read from the same objects afterwards.
                Command_.Parameters.Add(Parameter_);
            }
        }

        /// <summary>
        /// Copies the values onto the parameters in order. A value that is itself a parameter
        /// gives its Value.
        /// </summary>
        private static void AssignParameterValues(P[] CommandParameters_, object[] ParameterValues_)
        {
            // Values are matched to parameters purely by position, so the counts must agree. Three
            // discovered parameters with two values throws here before any command is built.
            if (CommandParameters_.Length != ParameterValues_.Length)
                throw new ArgumentException("Parameter count does not match Parameter Value count.");

            for (int i = 0; i < CommandParameters_.Length; i++)
            {
                // A value may itself be a parameter object, in which case only its Value is taken;
                // its name, type and direction are ignored.
                IDataParameter Parameter_ = ParameterValues_[i] as IDataParameter;
                object Value_ = Parameter_ != null ? Parameter_.Value : ParameterValues_[i];
                // Example: values { 7, null } give the first parameter 7 and the second
                // DBNull.Value.
                CommandParameters_[i].Value = Value_ ?? DBNull.Value;
            }
        }

        /// <summary>
        /// Discovers (and caches) the procedure's parameters and fills them with the values; no
        /// values means no parameters.
        /// </summary>
        private static P[] GetSpParameters(C Connection_, string SpName_, object[] ParameterValues_)
        {
            // With no values no discovery is done, and the procedure is called with no parameters
            // at all.
            if (ParameterValues_ == null || ParameterValues_.Length == 0) return null;

            // The connection is passed along so the procedure's parameter set can be looked up or
            // discovered for that connection.
            P[] CommandParameters_ = GenericHelperParameterCache<C, T, P, CMD>.GetSpParameterSet(Connection_, SpName_);
            AssignParameterValues(CommandParameters_, ParameterValues_);
            return CommandParameters_;
        }

        /// <summary>
        /// Builds the command; MustClose_ tells whether the connection was opened here.
        /// </summary>
        private static CMD PrepareCommand(C Connection_, T Transaction_, CommandType CommandType_, string CommandText_, P[] CommandParameters_, out bool MustClose_)
        {
            // Only a connection that is not already open is opened here and later closed. An open
            // connection, such as one that carries a transaction, stays open after the call.
            MustClose_ = Connection_.State != ConnectionState.Open;
            if (MustClose_)
                Connection_.Open();

            CMD Command_ = new CMD();
            Command_.Connection = Connection_;
            // Transaction_ is null for the connection overloads, so the command runs outside any
            // transaction.
            Command_.Transaction = Transaction_;
            Command_.CommandType = CommandType_;
            Command_.CommandText = CommandText_;
            AttachParameters(Command_, CommandParameters_);
            return Command_;
        }

        /// <summary>
        /// Returns the provider's affected-row count; output parameters on the passed objects hold
        /// their values once this returns.
        /// </summary>
        private static Int32 NonQuery(C Connection_, T Transaction_, CommandType CommandType_, string CommandText_, P[] CommandParameters_)
        {
            bool MustClose_;
            CMD Command_ = PrepareCommand(Connection_, Transaction_, CommandType_, CommandText_, CommandParameters_, out MustClose_);
            try
            {
                Int32 Result_ = Command_.ExecuteNonQuery();
                // Detaches the parameters from this command so the same parameter objects can be
                // attached to another command later.
                Command_.Parameters.Clear();
                return Result_;
            }
            finally
            {
                // Runs whether execution succeeded or threw, so a connection opened by
                // PrepareCommand is always closed again, while one the caller opened is left as it
                // was.
                if (MustClose_) Connection_.Close();
            }
        }

        /// <summary>
        /// Returns the first column of the first row as the provider gives it, without conversion.
        /// </summary>
        private static Object Scalar(C Connection_, T Transaction_, CommandType CommandType_, string CommandText_, P[] CommandParameters_)
        {
            bool MustClose_;
            CMD Command_ = PrepareCommand(Connection_, Transaction_, CommandType_, CommandText_, CommandParameters_, out MustClose_);
            try
            {
                Object Result_ = Command_.ExecuteScalar();
                Command_.Parameters.Clear();
                return Result_;
            }
            finally
            {
                if (MustClose_) Connection_.Close();
            }
        }

        /// <summary>
        /// Fills a DataSet through the provider's data adapter and returns its first table; the
        /// table stays in that DataSet together with any further result sets.
        /// </summary>
        private static DataTable Table(C Connection_, T Transaction_, CommandType CommandType_, string CommandText_, P[] CommandParameters_)
        {
            bool MustClose_;
            CMD Command_ = PrepareCommand(Connection_, Transaction_, CommandType_, CommandText_, CommandParameters_, out MustClose_);
            try
            {
                // The adapter is disposed when the block ends, but the filled DataSet and its
                // tables live on after it.
                using (DA DataAdapter_ = new DA())
                {
                    ((IDbDataAdapter)DataAdapter_).SelectCommand = Command_;
                    DataSet DataSet_ = new DataSet();
                    DataAdapter_.Fill(DataSet_);
                    Command_.Parameters.Clear();
                    // Only the first result set is returned; any further tables filled by Fill
                    // stay in DataSet_ and are reachable through the returned table's DataSet.
                    return DataSet_.Tables[0];
                }
            }
            finally
            {
                if (MustClose_) Connection_.Close();
            }
        }

        #endregion private utility methods

        #region execute methods with transaction

        /// <summary>
        /// The connection comes from the transaction, so the command runs on the same connection
        /// and inside that transaction.
        /// </summary>
        public Int32 ExecuteNonQuery(T Transaction_, CommandType CommandType_, string CommandText_, params P[] CommandParameters_)
        {
            return NonQuery(Transaction_.Connection as C, Transaction_, CommandType_, CommandText_, CommandParameters_);
        }

        /// <summary>
        /// The procedure's parameters are discovered on the transaction's connection, then the
        /// command is run with them inside the transaction.
        /// </summary>
        public Int32 ExecuteNonQuery(T Transaction_, string spName, params object[] ParameterValues_)
        {
            return NonQuery(Transaction_.Connection as C, Transaction_, CommandType.StoredProcedure, spName, GetSpParameters(Transaction_.Connection as C, spName, ParameterValues_));
        }

        /// <summary>
        /// Passes no parameters to Scalar, so this is the form for text or procedures that take
        /// none.
        /// </summary>
        public Object ExecuteScalar(T Transaction_, CommandType CommandType_, string CommandText_)
        {
            return Scalar(Transaction_.Connection as C, Transaction_, CommandType_, CommandText_, null);
        }

        public Object ExecuteScalar(T Transaction_, CommandType CommandType_, string CommandText_, params P[] CommandParameters_)
        {
            return Scalar(Transaction_.Connection as C, Transaction_, CommandType_, CommandText_, CommandParameters_);
        }

        public Object ExecuteScalar(T Transaction_, string SpName_, params object[] ParameterValues_)
        {
            return Scalar(Transaction_.Connection as C, Transaction_, CommandType.StoredProcedure, SpName_, GetSpParameters(Transaction_.Connection as C, SpName_, ParameterValues_));
        }

        public DataTable ExecuteDataTable(T Transaction_, CommandType CommandType_, string CommandText_)
        {
            return Table(Transaction_.Connection as C, Transaction_, CommandType_, CommandText_, null);
        }

        public DataTable ExecuteDataTable(T Transaction_, CommandType CommandType_, string CommandText_, params P[] CommandParameters_)
        {
            return Table(Transaction_.Connection as C, Transaction_, CommandType_, CommandText_, CommandParameters_);
        }

        public DataTable ExecuteDataTable(T Transaction_, string SpName_, params object[] ParameterValues_)
        {
            return Table(Transaction_.Connection as C, Transaction_, CommandType.StoredProcedure, SpName_, GetSpParameters(Transaction_.Connection as C, SpName_, ParameterValues_));
        }

        #endregion execute methods with transaction

        #region execute methods with connection

        /// <summary>
        /// Runs without a transaction on the given connection; an unopened connection is opened
        /// just for this call.
        /// </summary>
        public Int32 ExecuteNonQuery(C Connection_, CommandType CommandType_, string CommandText_, params P[] CommandParameters_)
        {
            return NonQuery(Connection_, null, CommandType_, CommandText_, CommandParameters_);
        }

        /// <summary>
        /// The values are mapped by position onto the procedure's discovered parameters, and with
        /// no values the procedure gets no parameters.
        /// </summary>
        public Int32 ExecuteNonQuery(C Connection_, string SpName_, params object[] ParameterValues_)
        {
            return NonQuery(Connection_, null, CommandType.StoredProcedure, SpName_, GetSpParameters(Connection_, SpName_, ParameterValues_));
        }

        public Object ExecuteScalar(C Connection_, CommandType CommandType_, string CommandText_, params P[] CommandParameters_)
        {
            return Scalar(Connection_, null, CommandType_, CommandText_, CommandParameters_);
        }

        public Object ExecuteScalar(C Connection_, string SpName_, params object[] ParameterValues_)
        {
            return Scalar(Connection_, null, CommandType.StoredProcedure, SpName_, GetSpParameters(Connection_, SpName_, ParameterValues_));
        }

        /// <summary>
        /// Same as the parameterised form with a null array, so nothing is attached.
        /// </summary>
        public DataTable ExecuteDataTable(C Connection_, CommandType CommandType_, string CommandText_)
        {
            return Table(Connection_, null, CommandType_, CommandText_, null);
        }

        public DataTable ExecuteDataTable(C Connection_, CommandType CommandType_, string CommandText_, params P[] CommandParameters_)
        {
            return Table(Connection_, null, CommandType_, CommandText_, CommandParameters_);
        }

        /// <summary>
        /// Combines parameter discovery on the given connection with a DataSet fill, and returns
        /// only the first result table.
        /// </summary>
        public DataTable ExecuteDataTable(C Connection_, string SpName_, params object[] ParameterValues_)
        {
            return Table(Connection_, null, CommandType.StoredProcedure, SpName_, GetSpParameters(Connection_, SpName_, ParameterValues_));
        }

        #endregion execute methods with connection
    }
}
