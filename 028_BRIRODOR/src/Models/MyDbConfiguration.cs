/*
 * Wires EFCache into Entity Framework: one in-memory cache for the process, a transaction handler
 * over it, and a caching provider installed when EF finishes loading its configuration.
 */
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Data.Entity.SqlServer;
using System.Data.Entity.Infrastructure.Interception;
using EFCache;
using System.Data.Entity.Infrastructure.DependencyResolution;
using System.Data.Entity.Core.Common;

namespace BRIRODOR.Models
{
   public class MyDbConfiguration : DbConfiguration
    {
        /// <summary>
        /// Static, so every instance of this configuration and every context in the process shares
        /// one cache.
        /// </summary>
        public static InMemoryCache cache = new InMemoryCache();

        public MyDbConfiguration()
        {
            var transactionHandler = new CacheTransactionHandler(cache);
            // The same handler is added as an interceptor here and passed to the caching provider
            // below, so both work with one handler over the shared cache.
            AddInterceptor(transactionHandler);

            var cachingPolicy = new CachingPolicy();
            Loaded += (sender, args) =>
            {
               // The swap runs in Loaded so that s is the provider EF has already resolved;
               // CachingProviderServices wraps it.
               args.ReplaceService<DbProviderServices>((s, _) => new CachingProviderServices(s, transactionHandler, cachingPolicy));
            };

        }
    }
}
