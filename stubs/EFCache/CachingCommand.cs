// Stands in for EFCache (package EntityFramework.Cache, not served here): a store command that
// answers a read query from the cache when it can (key: server, database, SQL text and parameter
// values), stores what it read otherwise, and reports the entity sets a write changes.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;
using System.Text;

namespace EFCache
{
    internal sealed class CachingCommand : DbCommand
    {
        private readonly DbCommand _command;
        private readonly ReadOnlyCollection<EntitySetBase> _affectedEntitySets;
        private readonly bool _isQuery;
        private readonly CacheTransactionHandler _handler;
        private readonly CachingPolicy _policy;

        public CachingCommand(DbCommand command, ReadOnlyCollection<EntitySetBase> affectedEntitySets, bool isQuery, CacheTransactionHandler handler, CachingPolicy policy)
        {
            _command = command;
            _affectedEntitySets = affectedEntitySets;
            _isQuery = isQuery;
            _handler = handler;
            _policy = policy;
        }

        public override string CommandText { get { return _command.CommandText; } set { _command.CommandText = value; } }
        public override int CommandTimeout { get { return _command.CommandTimeout; } set { _command.CommandTimeout = value; } }
        public override CommandType CommandType { get { return _command.CommandType; } set { _command.CommandType = value; } }
        public override bool DesignTimeVisible { get { return _command.DesignTimeVisible; } set { _command.DesignTimeVisible = value; } }
        public override UpdateRowSource UpdatedRowSource { get { return _command.UpdatedRowSource; } set { _command.UpdatedRowSource = value; } }
        protected override DbConnection DbConnection { get { return _command.Connection; } set { _command.Connection = value; } }
        protected override DbTransaction DbTransaction { get { return _command.Transaction; } set { _command.Transaction = value; } }
        protected override DbParameterCollection DbParameterCollection { get { return _command.Parameters; } }

        public override void Cancel() { _command.Cancel(); }
        public override void Prepare() { _command.Prepare(); }
        protected override DbParameter CreateDbParameter() { return _command.CreateParameter(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _command.Dispose();
            base.Dispose(disposing);
        }

        public override int ExecuteNonQuery()
        {
            var result = _command.ExecuteNonQuery();
            Written();
            return result;
        }

        public override object ExecuteScalar()
        {
            var result = _command.ExecuteScalar();
            Written();
            return result;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            if (!_isQuery)
            {
                // An insert with store-generated values reads them back.
                var reader = _command.ExecuteReader(behavior);
                Written();
                return reader;
            }

            // Inside a transaction the reader may see its own uncommitted writes: no cache.
            if (Transaction != null || !_policy.CanBeCached(_affectedEntitySets, CommandText, ParameterValues()))
                return _command.ExecuteReader(behavior);

            // Past the transaction and policy checks, nothing here keeps a query out of the cache,
            // so queries calling non-deterministic functions such as the current time or a new
            // GUID are cached like any other; EFCache itself refuses to cache a query whose
            // command tree calls such a function.
            var key = CacheKey();
            object cached;
            if (_handler.Cache.GetItem(key, out cached)) return new CachedDataReader((CachedResults)cached);

            CachedResults results;
            using (var reader = _command.ExecuteReader(behavior)) results = CachedResults.Read(reader);

            int minRows, maxRows;
            _policy.GetCacheableRows(_affectedEntitySets, out minRows, out maxRows);
            if (results.RowCount >= minRows && results.RowCount <= maxRows)
            {
                TimeSpan sliding;
                DateTimeOffset absolute;
                _policy.GetExpirationTimeout(_affectedEntitySets, out sliding, out absolute);
                _handler.Cache.PutItem(key, results, _affectedEntitySets.Select(s => s.Name), sliding, absolute);
            }
            return new CachedDataReader(results);
        }

        private void Written()
        {
            if (!_isQuery) _handler.AddAffectedEntitySets(Transaction, _affectedEntitySets.Select(s => s.Name));
        }

        private IEnumerable<KeyValuePair<string, object>> ParameterValues()
        {
            return Parameters.Cast<DbParameter>().Select(p => new KeyValuePair<string, object>(p.ParameterName, p.Value)).ToList();
        }

        private string CacheKey()
        {
            var key = new StringBuilder();
            if (Connection != null) key.Append(Connection.DataSource).Append('|').Append(Connection.Database);
            key.Append('|').Append(CommandText);
            foreach (DbParameter p in Parameters) key.Append('|').Append(p.ParameterName).Append('=').Append(Format(p.Value));
            return key.ToString();
        }

        private static string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "null";
            if (value is byte[]) return Convert.ToBase64String((byte[])value);
            if (value is DateTime) return ((DateTime)value).ToString("o");
            if (value is DateTimeOffset) return ((DateTimeOffset)value).ToString("o");
            if (value is double || value is float) return ((IFormattable)value).ToString("R", CultureInfo.InvariantCulture);
            return value.GetType().Name + ":" + Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
