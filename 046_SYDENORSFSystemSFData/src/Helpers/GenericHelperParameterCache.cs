using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace SYDENOR.SFSystem.SFData.Helpers
{
    /// <summary>
    /// The GenericHelperParameterCache provides functions to leverage a
    /// static cache of procedure parameters, and the ability to discover
    /// parameters for stored procedures at run-time.
    /// </summary>
    public sealed class GenericHelperParameterCache <C, T, P, CMD>
        where C : DbConnection, new ()
        where T : DbTransaction
        where P : DbParameter, new ()
        where CMD : DbCommand, new ()
    {
        #region private constructors and static method

        /// <summary>
        /// No instance is ever created; every member is static and shares one parameter cache per
        /// closed generic type.
        /// </summary>
        private GenericHelperParameterCache()
        {
        }

        /// <summary>
        /// Asks the server for the parameter list of SpName_ by deriving it on a fresh command.
        /// Only SqlCommand and OleDbCommand are derived; any other command type leaves the
        /// collection empty.
        /// </summary>
        private static P[] DiscoverSpParameterSet(C Connection_, String SpName_, Boolean IncludeReturnValueParameter_)
        {
            if (Connection_ == null) throw new ArgumentNullException("Connection_");
            if ((SpName_ == null) || (SpName_.Length == 0)) throw new ArgumentNullException("SpName_");

            CMD cmd = new CMD();
            cmd.CommandText = SpName_;
            cmd.Connection = Connection_;
            cmd.CommandType = CommandType.StoredProcedure;

            // DeriveParameters needs an open connection, so the connection is opened just for the
            // lookup and closed again at once.
            Connection_.Open();
            if (cmd is SqlCommand)
                SqlCommandBuilder.DeriveParameters(cmd as SqlCommand);
            else
                if (cmd is OleDbCommand)
                    OleDbCommandBuilder.DeriveParameters(cmd as OleDbCommand);
            Connection_.Close();

            // The derived return value parameter sits at index 0, so dropping it removes the first
            // entry. With an empty collection RemoveAt(0) throws.
            if (!IncludeReturnValueParameter_)
                cmd.Parameters.RemoveAt(0);

            P[] discoveredParameters = new P[cmd.Parameters.Count];

            // The parameters are copied into a typed array so callers get P[] rather than the
            // command's collection.
            cmd.Parameters.CopyTo(discoveredParameters, 0);

            // Init the parameters with a DBNull value
            foreach (P discoveredParameter in discoveredParameters)
                discoveredParameter.Value = DBNull.Value;

            return discoveredParameters;
        }
        /// <summary>
        /// Makes a deep copy of every parameter so that callers can set values without altering the
        /// cached array. A null array throws and an empty one gives an empty array.
        /// </summary>
        private static P[] CloneParameters(P[] OriginalParameters_)
        {
            // j holds the length, so the clone array has the same size as the source.
            int i, j = OriginalParameters_.Length;
            P[] ClonedParameters = new P[j];

            for (i = 0; i < j; i++)
                ClonedParameters[i] = (P)((ICloneable)(OriginalParameters_[i])).Clone();

            return ClonedParameters;
        }
        #endregion private constructors and static method

        #region caching functions

        // Since this class provides only static methods, make the default constructor private to prevent
        // instances from being created with "new GenericHelperParameterCache()"

        // cache parameter array
        private static Hashtable paramCache_ = Hashtable.Synchronized(new Hashtable());

        /// <summary>
        /// Add parameter array to the cache
        /// </summary>
        /// <param name="ConnectionString_">a valid connection string</param>
        /// <param name="CommandText_">the stored procedure name or T-SQL command</param>
        /// <param name="CommandParameters_">a parameter array to be cached</param>

        public static void CacheParameterSet(String ConnectionString_, String CommandText_, params P[] CommandParameters_)
        {
            // Both parts of the key must be non-empty, otherwise no entry is stored.
            if ((ConnectionString_ == null) || (ConnectionString_.Length == 0)) throw new ArgumentNullException("ConnectionString_");
            if ((CommandText_ == null) || (CommandText_.Length == 0)) throw new ArgumentNullException("CommandText_");

            // The key joins the connection string and the command text with a colon, for example
            // "Server=x;Database=y:usp_Get".
            String hashKey = ConnectionString_ + ":" + CommandText_;

            // Any earlier entry under the same key is overwritten. The caller's array itself is
            // stored, not a copy.
            paramCache_[hashKey] = CommandParameters_;
        }

        /// <summary>
        /// Retrieve a parameter array from the cache
        /// </summary>
        /// <param name="ConnectionString_">a valid connection string</param>
        /// <param name="CommandText_">the stored procedure name or T-SQL command</param>
        /// <returns>an array of SqlParamters</returns>
        public static P[] GetCachedParameterSet(String ConnectionString_, String CommandText_)
        {
            // Uses the same checks and key shape as CacheParameterSet, so a set stored there is
            // found here.
            if ((ConnectionString_ == null) || (ConnectionString_.Length == 0)) throw new ArgumentNullException("ConnectionString_");
            if ((CommandText_ == null) || (CommandText_.Length == 0)) throw new ArgumentNullException("CommandText_");

            String hashKey = ConnectionString_ + ":" + CommandText_;

            // A missing key or a value that is not a P[] both give null.
            P[] cachedParameters = paramCache_[hashKey] as P[];
            if (cachedParameters == null)
                return null;
            else
                return CloneParameters(cachedParameters);
        }

        #endregion caching functions

        #region Parameter Discovery Functions

        /// <summary>
        /// Resolve at run time the appropriate set of Parameters for a stored procedure
        /// </summary>
        /// <param name="ConnectionString_">a valid connection string for a SqlConnection</param>
        /// <param name="SpName_">the name of the stored procedure</param>
        /// <returns>an array of SqlParameters</returns>
        public static P[] GetSpParameterSet(String ConnectionString_, String SpName_)
        {
            // Leaves out the return value parameter by default.
            return GetSpParameterSet(ConnectionString_, SpName_, false);
        }

        /// <summary>
        /// Resolve at run time the appropriate set of Parameters for a stored procedure
        /// </summary>
        /// <param name="ConnectionString_">a valid connection string for a SqlConnection</param>
        /// <param name="SpName_">the name of the stored procedure</param>
        /// <param name="includeReturnValueParameter">whether or not to include their return value parameter</param>
        /// <returns>an array of SqlParameters</returns>
        public static P[] GetSpParameterSet(String ConnectionString_, String SpName_, Boolean includeReturnValueParameter)
        {
            // The connection string is checked here so that a bad value fails before any
            // connection is built.
            if ((ConnectionString_ == null) || (ConnectionString_.Length == 0)) throw new ArgumentNullException("ConnectionString_");
            if ((SpName_ == null) || (SpName_.Length == 0)) throw new ArgumentNullException("SpName_");

            // The new connection is disposed when the lookup ends, whether it succeeds or fails.
            using (C oCn_ = new C())
            {
                oCn_.ConnectionString = ConnectionString_;

                // Now we have the Connection, we need to enumerate the parameter set
                return GetSpParameterSetInternal(oCn_, SpName_, includeReturnValueParameter);
            }
        }

        /// <summary>
        /// Resolve at run time the appropriate set of Parameters for a stored procedure
        /// </summary>
        /// <param name="Connection_">a valid Connection_ for a SqlConnection</param>
        /// <param name="SpName_">the name of the stored procedure</param>
        /// <returns>an array of SqlParameters</returns>
        internal static P[] GetSpParameterSet(C Connection_, String SpName_)
        {
            // Leaves out the return value parameter by default.
            return GetSpParameterSet(Connection_, SpName_, false);
        }

        /// <summary>
        /// Resolve at run time the appropriate set of Parameters for a stored procedure
        /// </summary>
        /// <param name="Connection_">a valid Connection_ for a SqlConnection</param>
        /// <param name="SpName_">the name of the stored procedure</param>
        /// <param name="includeReturnValueParameter">whether or not to include their return value parameter</param>
        /// <returns>an array of SqlParameters</returns>
        internal static P[] GetSpParameterSet(C Connection_, String SpName_, Boolean includeReturnValueParameter)
        {
            // Discovery works on a clone of the caller's connection, so the caller's connection is
            // never opened or closed by this lookup.
            if (Connection_ == null) throw new ArgumentNullException("Connection_");

            using (C connection = (C)((ICloneable)Connection_).Clone())
                return GetSpParameterSetInternal(connection, SpName_, includeReturnValueParameter);
        }

        /// <summary>
        /// Resolve at run time the appropriate set of Parameters for a stored procedure
        /// </summary>
        /// <param name="Connection_">a valid Connection_ for a SqlConnection</param>
        /// <param name="SpName_">the name of the stored procedure</param>
        /// <param name="includeReturnValueParameter">a bool value indicating whether the return value parameter should be included in the results</param>
        /// <returns>an array of SqlParameters</returns>
        private static P[] GetSpParameterSetInternal(C Connection_, String SpName_, Boolean includeReturnValueParameter)
        {
            if (Connection_ == null) throw new ArgumentNullException("Connection_");
            if ((SpName_ == null) || (SpName_.Length == 0)) throw new ArgumentNullException("SpName_");

            // The return value flag is part of the key, so the sets with and without the return
            // value parameter are cached apart. This key differs from the one CacheParameterSet
            // builds.
            String hashKey = Connection_.ConnectionString + ":" + SpName_ + (includeReturnValueParameter ? ":include ReturnValue Parameter" : "");

            // On a miss the discovered set is stored. Two threads missing together may both
            // discover, and the last one stored wins.
            P[] cachedParameters = paramCache_[hashKey] as P[];
            P[] spParameters;
            if (cachedParameters == null)
            {
                P[] discoveredParameters = DiscoverSpParameterSet(Connection_, SpName_, includeReturnValueParameter);
                paramCache_[hashKey] = discoveredParameters;
                spParameters = discoveredParameters;
            }
            else
                spParameters = cachedParameters;

            // Callers always get clones, so the cached parameters keep their DBNull values.
            return CloneParameters(spParameters);
        }
        #endregion Parameter Discovery Functions
    }
}
