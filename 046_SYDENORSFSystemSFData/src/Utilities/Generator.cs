/*
 * Maps a Connection's ProviderType to provider-specific ADO.NET objects: SqlClient types for SQL
 * Server and OleDb types for Access. GenerateProvider builds the matching generic HelperManager,
 * and GenerateConnection builds, and can also open, the matching connection; both return null for
 * any other provider.
 */
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;

using SYDENOR.SFSystem.SFData.Helpers;
using SYDENOR.SFSystem.SFData.Interfaces;
using SYDENOR.SFSystem.SFData.Enums;
using SYDENOR.SFSystem.SFData.ScriptGenerators;

namespace SYDENOR.SFSystem.SFData.Utilities
{
    public class Generator
    {

        public static IHelper GenerateProvider(Connection Cnn_)
        {
            switch (Cnn_.ProviderType)
            {
                case PROVIDER_TYPE.SQLSERVER2008:
                    // The same SqlClient type set is passed to the script generator, the manager
                    // and GenericHelper, so all three work with one family of connection, command
                    // and adapter types.
                    return new HelperManager<SQLSERVER2008<SqlConnection, SqlTransaction, SqlParameter, SqlCommand, SqlDataAdapter, SqlDataReader>, SqlConnection, SqlTransaction, SqlParameter, SqlCommand, SqlDataAdapter, SqlDataReader, GenericHelper<SqlConnection, SqlTransaction, SqlParameter, SqlCommand, SqlDataAdapter, SqlDataReader>>();
                case PROVIDER_TYPE.ACCESS:
                    return new HelperManager<ACCESS<OleDbConnection, OleDbTransaction, OleDbParameter, OleDbCommand, OleDbDataAdapter, OleDbDataReader>, OleDbConnection, OleDbTransaction, OleDbParameter, OleDbCommand, OleDbDataAdapter, OleDbDataReader, GenericHelper<OleDbConnection, OleDbTransaction, OleDbParameter, OleDbCommand, OleDbDataAdapter, OleDbDataReader>>();

            }
            return null;
        }

        public static IDbConnection GenerateConnection(Connection Connection_,bool Open_)
        {
            IDbConnection Result=null;
            switch (Connection_.ProviderType)
            {
                case PROVIDER_TYPE.SQLSERVER2008:
                    Result = new SqlConnection(Connection_.ConnectionString);
                    break;
                case PROVIDER_TYPE.ACCESS:
                    Result = new OleDbConnection(Connection_.ConnectionString);
                    break;
            }
            // The connection is opened only when Open_ is set and a provider matched; otherwise
            // the caller gets it unopened, or null.
            if (Result != null & Open_)
            {
                Result.Open();
            }
            return Result;
        }

    }
}
