/*
 * Runs raw SQL text on a SqlConnection and turns the results into typed objects, name/value rows,
 * a scalar or an affected-row count. Every public method here that takes a connection checks its
 * arguments, opens the connection only if it is not already open, and closes it in finally only in
 * that case, so a connection the caller opened stays open for later calls. The typed paths build a
 * column-to-property map once from the reader's schema table with GetMappings, then fill one new
 * object per row with CreateObject.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

namespace MineTra.ExtensionMethods
{
    public static class SqlConnExtensions
    {
        /// <summary>
        /// Each row becomes a new T filled through one mapping built before reading; no rows give
        /// an empty result. The list is wrapped with AsQueryable, so further query operators run in
        /// memory after the connection has closed.
        /// </summary>
        public static IQueryable<T> Select<T>(this SqlConnection connection, string select) where T : class, new()
        {
            if (connection == null)
                throw new ArgumentNullException("connection");

            if (string.IsNullOrWhiteSpace(select))
                throw new ArgumentException("select");

            using (var cmd = new SqlCommand(select, connection))
            {
                // True when the caller already had the connection open; the finally block then
                // leaves it open, and otherwise closes only what this call opened.
                var ownOpen = connection.State == ConnectionState.Open;

                if (!ownOpen)
                    connection.Open();

                try
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        var mappings = GetMappings<T>(reader.GetSchemaTable());

                        var items = new List<T>();
                        while (reader.Read())
                            items.Add(CreateObject<T>(reader, mappings));

                        reader.Close();
                        return items.AsQueryable();
                    }
                }
                finally
                {
                    if (!ownOpen)
                        connection.Close();
                }
            }
        }

        /// <summary>
        /// Reads only the first row; further rows are ignored, and null comes back when the query
        /// returns none.
        /// </summary>
        public static T Find<T>(this SqlConnection connection, string select) where T : class, new()
        {
            if (connection == null)
                throw new ArgumentNullException("connection");

            if (string.IsNullOrWhiteSpace(select))
                throw new ArgumentException("select");

            using (var cmd = new SqlCommand(select, connection))
            {
                var ownOpen = connection.State == ConnectionState.Open;

                if (!ownOpen)
                    connection.Open();

                try
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        var mappings = GetMappings<T>(reader.GetSchemaTable());

                        T item = null;
                        if (reader.Read())
                            item = CreateObject<T>(reader, mappings);

                        reader.Close();
                        return item;
                    }
                }
                finally
                {
                    if (!ownOpen)
                        connection.Close();
                }
            }
        }

        /// <summary>
        /// Returns every row as a ValueList keyed by column name, in schema order. For SELECT Id,
        /// Ad with two rows, the result holds two ValueLists, each with Id and Ad entries; database
        /// NULLs stay as DBNull.Value because no conversion is done here.
        /// </summary>
        public static RecordList Select(this SqlConnection connection, string select)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");

            if (string.IsNullOrWhiteSpace(select))
                throw new ArgumentException("select");

            using (var cmd = new SqlCommand(select, connection))
            {
                var ownOpen = connection.State == ConnectionState.Open;

                if (!ownOpen)
                    connection.Open();

                try
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        DataTable dt = reader.GetSchemaTable();
                        var mappings = new RecordList();
                        while (reader.Read())
                        {
                            var value = new ValueList();
                            foreach (DataRow column in dt.Rows)
                            {
                                // Each schema row describes one result column; its ColumnName
                                // field gives both the key and the lookup name for the current
                                // row's value.
                                var columnName = (string)column["ColumnName"];
                                value.Add(columnName, reader[columnName]);
                            }
                            mappings.Add(value);
                        }

                        reader.Close();
                        return mappings;
                    }
                }
                finally
                {
                    if (!ownOpen)
                        connection.Close();
                }
            }
        }

        /// <summary>
        /// Yields names lazily in ordinal order, so FieldCount and GetName are read only while the
        /// caller enumerates.
        /// </summary>
        public static IEnumerable<string> GetColumnNames(this SqlDataReader reader)
        {
            for (var i = 0; i < reader.FieldCount; i++) yield return reader.GetName(i);
        }
        /// <summary>
        /// Unlike the generic Find, no rows yield an empty ValueList rather than null, so callers
        /// test for entries instead of null; values keep DBNull.Value.
        /// </summary>
        public static ValueList Find(this SqlConnection connection, string select)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");

            if (string.IsNullOrWhiteSpace(select))
                throw new ArgumentException("select");

            using (var cmd = new SqlCommand(select, connection))
            {
                var ownOpen = connection.State == ConnectionState.Open;

                if (!ownOpen)
                    connection.Open();

                try
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        var value = new ValueList();
                        if (reader.Read())
                            foreach (var column in reader.GetColumnNames())
                                value.Add(column, reader[column]);

                        reader.Close();
                        return value;
                    }
                }
                finally
                {
                    if (!ownOpen)
                        connection.Close();
                }
            }
        }


        /// <summary>
        /// Returns ExecuteNonQuery's count, which is -1 for statements other than INSERT, UPDATE
        /// and DELETE. With ownTransaction the command runs in a transaction begun here, committed
        /// on success and rolled back before the exception is rethrown.
        /// </summary>
        public static int ExecSql(this SqlConnection connection, string cmdText, bool ownTransaction = false)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");

            if (string.IsNullOrWhiteSpace(cmdText))
                throw new ArgumentException("cmdText");

            using (var cmd = new SqlCommand(cmdText, connection))
            {
                var ownOpen = connection.State == ConnectionState.Open;
                if (!ownOpen)
                    connection.Open();

                SqlTransaction tr = null;

                if (ownTransaction)
                {
                    tr = connection.BeginTransaction();
                    cmd.Transaction = tr;
                }

                try
                {
                    var retVal = cmd.ExecuteNonQuery();

                    if (tr != null)
                        tr.Commit();

                    return retVal;
                }

                catch
                {
                    if (tr != null)
                        tr.Rollback();

                    throw;
                }

                finally
                {
                    // The transaction is disposed before the connection is closed, in both the
                    // success and the failure path.
                    if (tr != null)
                        tr.Dispose();

                    if (!ownOpen)
                        connection.Close();
                }
            }
        }

        /// <summary>
        /// Returns the first column of the first row; null when there are no rows and DBNull.Value
        /// when that cell is NULL.
        /// </summary>
        public static object ExecScalar(this SqlConnection connection, string cmdText)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");

            if (string.IsNullOrWhiteSpace(cmdText))
                throw new ArgumentException("cmdText");

            using (var cmd = new SqlCommand(cmdText, connection))
            {
                var ownOpen = connection.State == ConnectionState.Open;
                if (!ownOpen)
                    connection.Open();

                try
                {
                    return cmd.ExecuteScalar();
                }
                finally
                {
                    if (!ownOpen)
                        connection.Close();
                }
            }
        }

        /// <summary>
        /// A plain cast, so the boxed type must match T exactly: an int COUNT(*) read as long
        /// throws InvalidCastException, and a null or DBNull result throws when T is a value type.
        /// </summary>
        public static T ExecScalar<T>(this SqlConnection connection, string cmdText) => (T)ExecScalar(connection, cmdText);

        /// <summary>
        /// Maps each result column to the public instance property with exactly the same,
        /// case-sensitive name; columns without such a property are skipped, and properties without
        /// a column keep their defaults. Two result columns with the same name make Add throw.
        /// </summary>
        private static Dictionary<string, PropertyInfo> GetMappings<T>(DataTable schema) where T : class, new()
        {
            var props = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .ToList();

            var mappings = new Dictionary<string, PropertyInfo>();
            //dictionary içerisine yazan alanlar sadece bizim tabloda ki alanlar (clssımızda yazdığımız alanlar)
            foreach (DataRow col in schema.Rows)
            {
                var columnName = (string)col["ColumnName"];
                var prop = props.FirstOrDefault(i => i.Name == columnName);
                if (prop == null)
                    continue;

                mappings.Add(columnName, prop);
            }

            return mappings;
        }

        /// <summary>
        /// Creates T with its parameterless constructor and sets each mapped property from the
        /// column of the same name, turning DBNull.Value into null before SetValue.
        /// </summary>
        private static T CreateObject<T>(IDataRecord record, Dictionary<string, PropertyInfo> mappings) where T : class, new()
        {
            var obj = new T();

            foreach (var mapping in mappings.Keys)
            {
                var value = record[mapping];
                mappings[mapping].SetValue(obj, value == DBNull.Value ? null : value);
            }

            return obj;
        }
    }
}
