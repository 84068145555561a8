using System;
using System.Data.SqlClient;
using DravaLor.DataObjects;
using DravaLor.Extensions;
using DravaLor.Migrations;
using Xunit;

namespace DravaLor.Tests
{
    /// <summary>SQL Server on this machine at a port where none listens: each job runs up to the database.</summary>
    public class DatabaseTests
    {
        const string NoServer = "Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;Integrated Security=True;Connect Timeout=1";

        // Job: the start-up migration; the connection fails, the error reaches the caller and nothing counts as run.
        [Fact]
        public void MigrationManager_ServerDown_RethrowsAndStaysUnrun()
        {
            Assert.Throws<SqlException>(() => MigrationManager.Execute(NoServer));
            Assert.False(MigrationManager.Executed);
        }

        // Bad arguments are rethrown from both overloads.
        [Fact]
        public void MigrationManager_NoConnection_Rejected()
        {
            Assert.Throws<ArgumentException>(() => MigrationManager.Execute(""));
            Assert.Throws<ArgumentNullException>(() => MigrationManager.Execute((SqlConnection)null));
            Assert.False(MigrationManager.Executed);
        }

        // Job: the version in AnaSayfa's title; an unreadable version is "?", not an error.
        [Fact]
        public void GetDbVersion_ServerDown_IsQuestionMark()
        {
            using (var conn = new SqlConnection(NoServer))
                Assert.Equal("?", conn.GetDbVersion());
        }

        // A record without ID is inserted; when the insert fails the record keeps no ID, so a retry inserts again.
        [Fact]
        public void UpdateDbStatus_NewRecordInsertFails_KeepsNoId()
        {
            var rec = new DbStatusRecord("UPDATE_SERVICE_ID_SEED") { Status = "OK" };
            using (var conn = new SqlConnection(NoServer))
                Assert.Throws<SqlException>(() => conn.UpdateDbStatus(rec));
            Assert.Null(rec.ID);
        }

        // A stored procedure argument given as null is sent as NULL, not left unsupplied.
        [Fact]
        public void GetSpCommand_NullArgumentIsSentAsNull()
        {
            using (var conn = new SqlConnection(NoServer))
            using (var cmd = conn.GetSpCommand("p_ParametreKaydet", args: new ParamList { ["@Deger"] = null }))
                Assert.Equal(DBNull.Value, cmd.Parameters["@Deger"].Value);
        }
    }
}
