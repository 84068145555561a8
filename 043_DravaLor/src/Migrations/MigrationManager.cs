/*
 * Runs the registered database updaters once per process. Each static Execute wraps a connection
 * in a private manager instance. Its constructor opens the connection if needed and registers the
 * updaters, CoreExecute runs them in GetOrder order, and Dispose closes the connection only if the
 * manager opened it. The static Executed flag is shared by all callers and turns later calls into
 * no-ops once a run has completed. Exceptions are logged at each level and then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DravaLor.Migrations.Updaters;
using NLog;

namespace DravaLor.Migrations
{
    public sealed class MigrationManager : IDisposable
    {
        private static Logger AnotarLogger = LogManager.GetLogger("DravaLor.Migrations.MigrationManager");

        /// <summary>
        /// This is set when the loop over the updaters finishes. Updaters keep their own failures
        /// in their status records, so a run in which a step ended in ERROR still sets this flag.
        /// </summary>
        public static bool Executed { get; private set; }
        
        public static void Execute(string connectionString)
        {
            try
            {
                if (Executed)
                    return;
                
                if (string.IsNullOrEmpty(connectionString))
                    throw new ArgumentException("connectionString");
                
                // The connection is created here and disposed when the call returns.
                using (var conn = new SqlConnection(connectionString))
                {
                    using (var mngr = new MigrationManager(conn))
                    {
                        mngr.CoreExecute();
                    }
                }
            }
            catch (Exception e)
            {
                var message = "Exception occurred in 'Void Execute(String)'. ";
                if (AnotarLogger.IsErrorEnabled)
                    AnotarLogger.ErrorException(message, e);
                throw;
            }
        }

        public static void Execute(SqlConnection connection)
        {
            try
            {
                if (Executed)
                    return;
                
                if (connection == null)
                    throw new ArgumentNullException("connection");
                
                // The caller keeps ownership of this connection, and the manager closes it
                // afterwards only if it was closed on entry.
                using (var mngr = new MigrationManager(connection))
                {
                    mngr.CoreExecute();
                }
            }
            catch (Exception e)
            {
                var message = string.Format("Exception occurred in 'Void Execute(SqlConnection)'.  connection '{0}'", connection);
                if (AnotarLogger.IsErrorEnabled)
                    AnotarLogger.ErrorException(message, e);
                throw;
            }
        }

        private SqlConnection Connection;
        private readonly bool isOpen;

        private List<BaseUpdater> Updaters { get; } = new List<BaseUpdater>();

        private MigrationManager(SqlConnection connection)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");

            Connection = connection;

            // This is remembered for Dispose: a connection passed in already open stays open after
            // the run.
            isOpen = Connection.State == ConnectionState.Open;
            if (!isOpen)
                Connection.Open();
            
            RegisterUpdaters();
        }

        /// <summary>
        /// Each new updater must be added here. Registration order matters only among updaters with
        /// equal GetOrder values, because LINQ OrderBy keeps their relative order.
        /// </summary>
        private void RegisterUpdaters()
        {
            try
            {
                Updaters.Add(new ServiceIdSeedUpdater(Connection));
            }
            catch (Exception e)
            {
                var message = string.Format("Exception occurred in 'Void RegisterUpdaters()'. ");
                if (AnotarLogger.IsErrorEnabled)
                    AnotarLogger.ErrorException(message, e);
                throw;
            }
        }

        private void CoreExecute()
        {
            try
            {
                // An exception escaping an updater's Execute, for example while it loads its
                // status outside its own try, stops the remaining updaters and leaves Executed
                // false.
                foreach (var updater in Updaters.OrderBy(i => i.GetOrder()))
                {
                    updater.Execute();
                }

                Executed = true;
            }
            catch (Exception e)
            {
                var message = string.Format("Exception occurred in 'Void CoreExecute()'. ");
                if (AnotarLogger.IsErrorEnabled)
                    AnotarLogger.ErrorException(message, e);
                throw;
            }
        }

        void IDisposable.Dispose()
        {
            Updaters.Clear();

            if(!isOpen && Connection.State == ConnectionState.Open)
                Connection.Close();
        }
    }
}
