/*
 * Moves the identity values of the ID column in ServisKayitlari to start at 1500000000, inside the
 * transaction that BaseUpdater.Execute opens. It drops the table's primary key first. If the table
 * has rows it reseeds the existing identity; if the table is empty it recreates the ID column with
 * the new seed. It then adds a clustered primary key on ID again. Each step appends a line to
 * Status.StatusLog.
 */
using System;
using System.Data.SqlClient;
using DravaLor.Extensions;
using NLog;

namespace DravaLor.Migrations.Updaters
{
    public class ServiceIdSeedUpdater : BaseUpdater
    {
        private static Logger AnotarLogger = LogManager.GetLogger("DravaLor.Migrations.Updaters.ServiceIdSeedUpdater");

        public ServiceIdSeedUpdater(SqlConnection connection) : base(connection)
        {
        }

        private const string Table = "ServisKayitlari";
        /// <summary>
        /// This leaves 647,483,647 values below the int maximum of 2,147,483,647.
        /// </summary>
        private const int Seed = 1500000000;

        public override string GetCode()
        {
            return "UPDATE_SERVICE_ID_SEED";
        }

        protected override void CoreExecute(SqlTransaction tran)
        {
            try
            {
                // The key has to be removed before ID can be dropped in the empty-table branch. It
                // is removed in both branches and added again at the end.
                DropPkConstraint(tran);

                var rowsAny = this.Connection.ExecScalar<int>("SELECT COUNT(*) FROM ServisKayitlari", tran);
                if (rowsAny > 0)
                {
                    Connection.Exec("DBCC CHECKIDENT (ServisKayitlari, NORESEED);", tran);
                    // With rows present, the next inserted row gets the seed plus the increment of
                    // 1, which is 1500000001. Existing ID values stay unchanged.
                    Connection.Exec(string.Format("DBCC CHECKIDENT ({0}, RESEED, {1});", Table, Seed), tran);
                    Status.StatusLog += string.Format("RESEED: {0}; \r\n", Seed);
                }
                else
                {
                    var hasColumn = Connection.ExecScalar<int?>("SELECT COL_LENGTH('ServisKayitlari', 'ID')", tran).HasValue;
                    if (hasColumn)
                    {
                        Connection.Exec("ALTER TABLE ServisKayitlari DROP COLUMN ID;", tran);
                        Status.StatusLog += "DROP ID COLUMN; \r\n";
                    }
                    
                    // A new identity column on an empty table starts at the seed itself, so the
                    // first insert gets 1500000000.
                    Connection.Exec(string.Format("ALTER TABLE {0} ADD ID INT IDENTITY({1}, 1) NOT NULL;", Table, Seed), tran);
                    Status.StatusLog += string.Format("ADD ID COLUMN WITH SEED: {0}; \r\n", Seed);
                }

                AddPkConstraint(tran);
            }
            catch (Exception e)
            {
                var message = string.Format("Exception occurred in 'Void CoreExecute(SqlTransaction)'.  tran '{0}'", tran);
                if (AnotarLogger.IsErrorEnabled)
                    AnotarLogger.ErrorException(message, e);
                // Rethrowing lets BaseUpdater.Execute roll back every step above and record ERROR.
                // The log lines appended so far are kept in the status.
                throw;
            }
        }

        private void AddPkConstraint(SqlTransaction tran)
        {
            Connection.Exec("ALTER TABLE ServisKayitlari ADD CONSTRAINT PK_ServisKayitlari PRIMARY KEY CLUSTERED(ID);", tran);
            Status.StatusLog += "ADD PK CONSTRAINT; \r\n";
        }

        private void DropPkConstraint(SqlTransaction tran)
        {
            var pk = Connection.ExecScalar<string>(
                "SELECT TOP(1) CONSTRAINT_NAME FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS WHERE TABLE_NAME = 'ServisKayitlari' AND ("+
                "       CONSTRAINT_NAME LIKE 'PK_' OR CONSTRAINT_TYPE = 'PRIMARY KEY' )", tran);

            if (!string.IsNullOrEmpty(pk))
            {
                // The constraint name is written as a bracketed identifier, with any ']' in it
                // doubled.
                Connection.Exec("ALTER TABLE ServisKayitlari DROP CONSTRAINT [" + pk.Replace("]", "]]") + "];", tran);
                Status.StatusLog += "DROP PK CONSTRAINT; \r\n";
            }
        }
    }
}
