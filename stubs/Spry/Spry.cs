// Stands in for the Spry SQL query builder (not served here): only the builders DravaLor calls.
// Each builds its statement text from the table and column names it is given and runs it on the
// connection, every value going as a parameter.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using System.Text;

namespace Spry
{
    public static class Spry
    {
        public static SpryUpdate<T> Update<T>(string table) => new SpryUpdate<T>(table);

        public static SpryInsert<T> InsertInto<T>(string table) => new SpryInsert<T>(table);

        public static SpryDelete<T> Delete<T>() => new SpryDelete<T>();
    }

    /// <summary>Runs the built text with its parameters, opening a closed connection for the call only.</summary>
    public abstract class SpryStatement
    {
        internal readonly List<KeyValuePair<string, object>> Parameters = new List<KeyValuePair<string, object>>();

        internal string AddParameter(object value)
        {
            var name = "@p" + Parameters.Count;
            Parameters.Add(new KeyValuePair<string, object>(name, value));
            return name;
        }

        internal static string Quote(string name) => "[" + name.Replace("]", "]]") + "]";

        protected abstract string BuildSql();

        public int Execute(IDbConnection connection)
        {
            if (connection == null) throw new ArgumentNullException(nameof(connection));
            var sql = BuildSql();
            bool wasClosed = connection.State == ConnectionState.Closed;
            if (wasClosed) connection.Open();
            try
            {
                using (var cmd = connection.CreateCommand())
                {
                    cmd.CommandText = sql;
                    foreach (var p in Parameters)
                    {
                        var para = cmd.CreateParameter();
                        para.ParameterName = p.Key;
                        para.Value = p.Value ?? DBNull.Value;
                        cmd.Parameters.Add(para);
                    }
                    return cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                if (wasClosed) connection.Close();
            }
        }
    }

    /// <summary>A statement with a WHERE column = value condition.</summary>
    public abstract class SpryFilteredStatement<T, TSelf> : SpryStatement where TSelf : SpryFilteredStatement<T, TSelf>
    {
        internal string WhereColumn;
        internal string WhereParameter;

        public SpryCondition<T, TSelf> Where<TProp>(Expression<Func<T, TProp>> column)
        {
            var body = column.Body is UnaryExpression u ? u.Operand : column.Body;
            var member = body as MemberExpression ?? throw new ArgumentException("The column must be a property of " + typeof(T).Name, nameof(column));
            WhereColumn = member.Member.Name;
            return new SpryCondition<T, TSelf>((TSelf)this);
        }

        protected string WhereClause() => WhereColumn == null ? string.Empty : " WHERE " + Quote(WhereColumn) + " = " + WhereParameter;
    }

    public sealed class SpryCondition<T, TStatement> where TStatement : SpryFilteredStatement<T, TStatement>
    {
        private readonly TStatement statement;

        internal SpryCondition(TStatement statement) { this.statement = statement; }

        public TStatement EqualTo(object value)
        {
            statement.WhereParameter = statement.AddParameter(value);
            return statement;
        }
    }

    public sealed class SpryUpdate<T> : SpryFilteredStatement<T, SpryUpdate<T>>
    {
        private readonly string table;
        private readonly List<KeyValuePair<string, string>> sets = new List<KeyValuePair<string, string>>();

        internal SpryUpdate(string table) { this.table = table; }

        public SpryUpdate<T> Set(string column, object value)
        {
            sets.Add(new KeyValuePair<string, string>(column, AddParameter(value)));
            return this;
        }

        protected override string BuildSql()
        {
            if (sets.Count == 0) throw new InvalidOperationException("UPDATE needs at least one Set.");
            var sql = new StringBuilder("UPDATE ").Append(Quote(table)).Append(" SET ");
            for (int i = 0; i < sets.Count; i++)
                sql.Append(i == 0 ? "" : ", ").Append(Quote(sets[i].Key)).Append(" = ").Append(sets[i].Value);
            return sql.Append(WhereClause()).ToString();
        }
    }

    public sealed class SpryInsert<T> : SpryStatement
    {
        private readonly string table;
        private readonly List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();

        internal SpryInsert(string table) { this.table = table; }

        public SpryInsert<T> Value(string column, object value)
        {
            values.Add(new KeyValuePair<string, string>(column, AddParameter(value)));
            return this;
        }

        protected override string BuildSql()
        {
            if (values.Count == 0) throw new InvalidOperationException("INSERT needs at least one Value.");
            var columns = new StringBuilder();
            var paras = new StringBuilder();
            for (int i = 0; i < values.Count; i++)
            {
                columns.Append(i == 0 ? "" : ", ").Append(Quote(values[i].Key));
                paras.Append(i == 0 ? "" : ", ").Append(values[i].Value);
            }
            return "INSERT INTO " + Quote(table) + " (" + columns + ") VALUES (" + paras + ")";
        }
    }

    public sealed class SpryDelete<T> : SpryFilteredStatement<T, SpryDelete<T>>
    {
        private string table;

        internal SpryDelete() { }

        public SpryDelete<T> From(string table)
        {
            this.table = table;
            return this;
        }

        protected override string BuildSql()
        {
            if (table == null) throw new InvalidOperationException("DELETE needs From.");
            return "DELETE FROM " + Quote(table) + WhereClause();
        }
    }
}
