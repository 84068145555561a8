using System;
using System.Data;
using System.Data.SqlClient;

namespace Galbelix.ReportOffice.Core.DataSources
{
    /// <summary>
    /// Reads the tables and views of the Galbelix database, and the rows of one of them, for the
    /// designer's Snap data sources.
    /// </summary>
    public class DataSourceFactory : IDisposable
    {
        private readonly SqlConnection connection;

        /// <summary>
        ///     Creates a factory over the given connection string;
        ///     null takes the designer's own connection string.
        /// </summary>
        public DataSourceFactory(string connectionString)
        {
            connection = new SqlConnection(connectionString ?? AdvancedReports.Context.ConnectionString);
        }

        /// <summary>
        ///     Lists the tables and views of the database
        ///     (columns TABLE_NAME and TABLE_TYPE).
        /// </summary>
        public DataTable GetTablesAndViews()
        {
            var table = new DataTable("TablesAndViews");
            using (var adapter = new SqlDataAdapter(
                "SELECT TABLE_NAME, TABLE_TYPE FROM INFORMATION_SCHEMA.TABLES ORDER BY TABLE_TYPE, TABLE_NAME", connection))
            {
                adapter.Fill(table);
            }
            return table;
        }

        /// <summary>
        ///     Reads the given columns of a table or view into a data set
        ///     whose only table carries the name.
        /// </summary>
        /// <param name="name">Table or view name</param>
        /// <param name="columns">Column list, "*" for all</param>
        public DataSet GetDataSet(string name, string columns)
        {
            var set = new DataSet(name);
            var quoted = new SqlCommandBuilder().QuoteIdentifier(name);
            using (var adapter = new SqlDataAdapter("SELECT " + columns + " FROM " + quoted, connection))
            {
                adapter.Fill(set, name);
            }
            return set;
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }
}
