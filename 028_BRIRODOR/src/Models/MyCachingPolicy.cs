/*
 * Customizes an EFCache caching policy so cached query results carry no time-based expiry, while
 * which queries are cached and how many rows they may return stay with the base policy.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Metadata.Edm;
using System.Collections.ObjectModel;
using System.Data.Entity.Core.Objects;

namespace BRIRODOR.Models
{
    public class MyCachingPolicy : EFCache.CachingPolicy
    {
        /// <summary>
        /// Setting both outputs to their type's maximum means an entry never times out by sliding
        /// or absolute expiry.
        /// </summary>
        protected override void GetExpirationTimeout(ReadOnlyCollection<EntitySetBase> affectedEntitySets, out TimeSpan slidingExpiration, out DateTimeOffset absoluteExpiration)
        {
            absoluteExpiration = DateTimeOffset.MaxValue;
            slidingExpiration = TimeSpan.MaxValue;
        }

        /// <summary>
        /// Returns the base decision unchanged.
        /// </summary>
        protected override bool CanBeCached(ReadOnlyCollection<EntitySetBase> affectedEntitySets, string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            return base.CanBeCached(affectedEntitySets, sql, parameters);
        }

        /// <summary>
        /// Passes the base row limits through unchanged.
        /// </summary>
        protected override void GetCacheableRows(ReadOnlyCollection<EntitySetBase> affectedEntitySets, out int minCacheableRows, out int maxCacheableRows)
        {
            base.GetCacheableRows(affectedEntitySets, out minCacheableRows, out maxCacheableRows);
        }
    }
}
