/*
 * Runs one database migration step only while its stored status record is neither OK nor disabled.
 * The Status property loads the record by GetCode, or creates one, and caches it. Execute then
 * runs the subclass's CoreExecute inside a transaction and saves the outcome through UpdateStatus
 * after the transaction ends. GetOrder lets a runner put several updaters in sequence.
 */
using System;
using System.Data.SqlClient;
using DravaLor.DataObjects;
using DravaLor.Extensions;
using NLog;

namespace DravaLor.Migrations
{
    public abstract class BaseUpdater
    {
        private static Logger AnotarLogger = LogManager.GetLogger("DravaLor.Migrations.BaseUpdater");

        protected BaseUpdater(SqlConnection connection)
        {
            Connection = connection;
        }

        protected const string Ok = "OK";
        protected const string Error = "ERROR";

        /// <summary>
        /// This is cached after the first read, so every later use of Status in this instance reads
        /// and changes the same object.
        /// </summary>
        private DbStatusRecord status = null;
        public DbStatusRecord Status
        {
            get
            {
                if (status == null)
                {
                    var record = Connection.GetDbStatus(GetCode());
                    if (record == null)
                    {
                        record = new DbStatusRecord();
                        record.Code = GetCode();
                    }

                    status = record;
                }

                return status;
            }
        }

        public void Execute()
        {
            if (Status.Status == Ok || Status.Disabled == true)
                return;

            using (var tran = Connection.BeginTransaction())
            {
                try
                {
                    CoreExecute(tran);
                    Status.Status = Ok;
                    Status.AppliedOn = DateTime.Now;
                    Status.StatusLog += "DONE!";
                    tran.Commit();
                }
                catch (Exception e)
                {
                    // A failure from CoreExecute is logged and not rethrown, so the caller goes
                    // on. The message is appended to any log text loaded with the stored record.
                    Status.Status = Error;
                    Status.StatusLog += e.Message;
                    tran.Rollback();
                    AnotarLogger.ErrorException("Method: 'Void Execute()'. Line: ~45. " + e.Message, e);
                }
            }

            // The status is saved after the commit or rollback, so an ERROR status and its message
            // are kept even though the step's changes were undone.
            UpdateStatus();
        }

        protected virtual void UpdateStatus()
        {
            try
            {
                Connection.UpdateDbStatus(Status);
            }
            catch (Exception e)
            {
                AnotarLogger.ErrorException("Method: 'Void UpdateStatus()'. Line: ~59. " + e.Message, e);
            }
        }

        protected abstract void CoreExecute(SqlTransaction tran);

        public abstract string GetCode();
        
        protected SqlConnection Connection { get; }

        /// <summary>
        /// Lower values run earlier in the manager's ascending sort, and 1000 is the value for any
        /// updater that does not override this.
        /// </summary>
        public virtual int GetOrder()
        {
            return 1000;
        }
    }
}
