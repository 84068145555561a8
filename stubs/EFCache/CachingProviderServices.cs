// Stands in for EFCache (package EntityFramework.Cache, not served here): wraps the store's
// DbProviderServices; everything passes through to it, and the commands it makes are wrapped in
// caching commands that know the entity sets their command tree reads or writes.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Spatial;

namespace EFCache
{
    public class CachingProviderServices : DbProviderServices
    {
        private readonly DbProviderServices _providerServices;
        private readonly CacheTransactionHandler _cacheTransactionHandler;
        private readonly CachingPolicy _cachingPolicy;

        public CachingProviderServices(DbProviderServices providerServices, CacheTransactionHandler cacheTransactionHandler, CachingPolicy cachingPolicy = null)
        {
            if (providerServices == null) throw new ArgumentNullException("providerServices");
            if (cacheTransactionHandler == null) throw new ArgumentNullException("cacheTransactionHandler");
            _providerServices = providerServices;
            _cacheTransactionHandler = cacheTransactionHandler;
            _cachingPolicy = cachingPolicy ?? new CachingPolicy();
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var collector = new EntitySetCollector();
            collector.VisitCommandTree(commandTree);
            return new CachingCommandDefinition(
                _providerServices.CreateCommandDefinition(providerManifest, commandTree),
                collector.Sets.AsReadOnly(), commandTree is DbQueryCommandTree, _cacheTransactionHandler, _cachingPolicy);
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return _providerServices.GetProviderManifest(manifestToken);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return _providerServices.GetProviderManifestToken(connection);
        }

        protected override DbSpatialDataReader GetDbSpatialDataReader(DbDataReader fromReader, string manifestToken)
        {
            return _providerServices.GetSpatialDataReader(fromReader, manifestToken);
        }

#pragma warning disable 618, 672
        protected override DbSpatialServices DbGetSpatialServices(string manifestToken)
        {
            return _providerServices.GetSpatialServices(manifestToken);
        }
#pragma warning restore 618, 672

        protected override void SetDbParameterValue(DbParameter parameter, TypeUsage parameterType, object value)
        {
            _providerServices.SetParameterValue(parameter, parameterType, value);
        }

        protected override string DbCreateDatabaseScript(string providerManifestToken, StoreItemCollection storeItemCollection)
        {
            return _providerServices.CreateDatabaseScript(providerManifestToken, storeItemCollection);
        }

        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            _providerServices.CreateDatabase(connection, commandTimeout, storeItemCollection);
        }

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            return _providerServices.DatabaseExists(connection, commandTimeout, storeItemCollection);
        }

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, Lazy<StoreItemCollection> storeItemCollection)
        {
            return _providerServices.DatabaseExists(connection, commandTimeout, storeItemCollection);
        }

        protected override void DbDeleteDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            _providerServices.DeleteDatabase(connection, commandTimeout, storeItemCollection);
        }

        public override void RegisterInfoMessageHandler(DbConnection connection, Action<string> handler)
        {
            _providerServices.RegisterInfoMessageHandler(connection, handler);
        }

        public override DbConnection CloneDbConnection(DbConnection connection, DbProviderFactory factory)
        {
            return _providerServices.CloneDbConnection(connection, factory);
        }

        public override object GetService(Type type, object key)
        {
            return _providerServices.GetService(type, key);
        }

        public override IEnumerable<object> GetServices(Type type, object key)
        {
            return _providerServices.GetServices(type, key);
        }

        // The store entity sets (tables) a query reads or a modification writes.
        private sealed class EntitySetCollector : BasicCommandTreeVisitor
        {
            public readonly List<EntitySetBase> Sets = new List<EntitySetBase>();

            public override void Visit(DbScanExpression expression)
            {
                if (!Sets.Contains(expression.Target)) Sets.Add(expression.Target);
                base.Visit(expression);
            }
        }

        private sealed class CachingCommandDefinition : DbCommandDefinition
        {
            private readonly DbCommandDefinition _definition;
            private readonly ReadOnlyCollection<EntitySetBase> _affectedEntitySets;
            private readonly bool _isQuery;
            private readonly CacheTransactionHandler _handler;
            private readonly CachingPolicy _policy;

            public CachingCommandDefinition(DbCommandDefinition definition, ReadOnlyCollection<EntitySetBase> affectedEntitySets, bool isQuery, CacheTransactionHandler handler, CachingPolicy policy)
            {
                _definition = definition;
                _affectedEntitySets = affectedEntitySets;
                _isQuery = isQuery;
                _handler = handler;
                _policy = policy;
            }

            public override DbCommand CreateCommand()
            {
                return new CachingCommand(_definition.CreateCommand(), _affectedEntitySets, _isQuery, _handler, _policy);
            }
        }
    }
}
