// Stands in for EFCache (package EntityFramework.Cache, not served here): the cache contract the
// transaction handler and the caching commands use.
using System;
using System.Collections.Generic;

namespace EFCache
{
    public interface ICache
    {
        bool GetItem(string key, out object value);

        void PutItem(string key, object value, IEnumerable<string> dependentEntitySets, TimeSpan slidingExpiration, DateTimeOffset absoluteExpiration);

        void InvalidateSets(IEnumerable<string> entitySets);
    }
}
