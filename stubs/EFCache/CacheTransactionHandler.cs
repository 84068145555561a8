// Stands in for EFCache (package EntityFramework.Cache, not served here): an EF6 transaction
// interceptor that collects the entity sets written inside each transaction and invalidates them
// in the cache once the transaction commits; a rollback forgets them.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;

namespace EFCache
{
    public class CacheTransactionHandler : IDbTransactionInterceptor
    {
        private readonly ConcurrentDictionary<DbTransaction, HashSet<string>> _affectedSets =
            new ConcurrentDictionary<DbTransaction, HashSet<string>>();

        public CacheTransactionHandler(ICache cache)
        {
            Cache = cache;
        }

        internal ICache Cache { get; private set; }

        // A write outside a transaction takes effect at once, so its sets are invalidated at once.
        internal void AddAffectedEntitySets(DbTransaction transaction, IEnumerable<string> entitySets)
        {
            if (transaction == null)
            {
                Cache.InvalidateSets(entitySets);
                return;
            }
            var sets = _affectedSets.GetOrAdd(transaction, _ => new HashSet<string>());
            lock (sets) sets.UnionWith(entitySets);
        }

        // Also after a failed commit, whose outcome is unknown: dropping entries is always safe.
        public void Committed(DbTransaction transaction, DbTransactionInterceptionContext interceptionContext)
        {
            HashSet<string> sets;
            if (_affectedSets.TryRemove(transaction, out sets)) Cache.InvalidateSets(sets);
        }

        public void RolledBack(DbTransaction transaction, DbTransactionInterceptionContext interceptionContext)
        {
            HashSet<string> sets;
            _affectedSets.TryRemove(transaction, out sets);
        }

        // Disposing an uncommitted transaction rolls it back.
        public void Disposed(DbTransaction transaction, DbTransactionInterceptionContext interceptionContext)
        {
            HashSet<string> sets;
            _affectedSets.TryRemove(transaction, out sets);
        }

        public void Committing(DbTransaction transaction, DbTransactionInterceptionContext interceptionContext) { }
        public void ConnectionGetting(DbTransaction transaction, DbTransactionInterceptionContext<DbConnection> interceptionContext) { }
        public void ConnectionGot(DbTransaction transaction, DbTransactionInterceptionContext<DbConnection> interceptionContext) { }
        public void IsolationLevelGetting(DbTransaction transaction, DbTransactionInterceptionContext<IsolationLevel> interceptionContext) { }
        public void IsolationLevelGot(DbTransaction transaction, DbTransactionInterceptionContext<IsolationLevel> interceptionContext) { }
        public void Disposing(DbTransaction transaction, DbTransactionInterceptionContext interceptionContext) { }
        public void RollingBack(DbTransaction transaction, DbTransactionInterceptionContext interceptionContext) { }
    }
}
