// Stands in for EFCache (package EntityFramework.Cache, not served here): a thread-safe in-memory
// cache whose entries expire by time and are dropped when an entity set they depend on changes.
using System;
using System.Collections.Generic;

namespace EFCache
{
    /// <summary>
    /// Unlike EFCache's InMemoryCache, this one has no Purge or Count, so an expired entry stays in
    /// memory until GetItem meets it or one of its entity sets is invalidated.
    /// </summary>
    public class InMemoryCache : ICache
    {
        private sealed class Entry
        {
            public object Value;
            public string[] EntitySets;
            public TimeSpan SlidingExpiration;
            public DateTimeOffset AbsoluteExpiration;
            public DateTimeOffset LastAccess;
        }

        private readonly Dictionary<string, Entry> _entries = new Dictionary<string, Entry>();
        private readonly Dictionary<string, HashSet<string>> _keysBySet = new Dictionary<string, HashSet<string>>();
        private readonly object _lock = new object();

        public bool GetItem(string key, out object value)
        {
            value = null;
            lock (_lock)
            {
                Entry entry;
                if (!_entries.TryGetValue(key, out entry)) return false;
                var now = DateTimeOffset.UtcNow;
                if (now >= entry.AbsoluteExpiration || now - entry.LastAccess > entry.SlidingExpiration)
                {
                    Remove(key);
                    return false;
                }
                entry.LastAccess = now;
                value = entry.Value;
                return true;
            }
        }

        public void PutItem(string key, object value, IEnumerable<string> dependentEntitySets, TimeSpan slidingExpiration, DateTimeOffset absoluteExpiration)
        {
            var sets = new HashSet<string>(dependentEntitySets);
            lock (_lock)
            {
                Remove(key);
                _entries[key] = new Entry
                {
                    Value = value,
                    EntitySets = new List<string>(sets).ToArray(),
                    SlidingExpiration = slidingExpiration,
                    AbsoluteExpiration = absoluteExpiration,
                    LastAccess = DateTimeOffset.UtcNow
                };
                foreach (var set in sets)
                {
                    HashSet<string> keys;
                    if (!_keysBySet.TryGetValue(set, out keys)) _keysBySet[set] = keys = new HashSet<string>();
                    keys.Add(key);
                }
            }
        }

        public void InvalidateSets(IEnumerable<string> entitySets)
        {
            lock (_lock)
            {
                foreach (var set in entitySets)
                {
                    HashSet<string> keys;
                    if (!_keysBySet.TryGetValue(set, out keys)) continue;
                    foreach (var key in new List<string>(keys)) Remove(key);
                }
            }
        }

        // Callers hold _lock.
        private void Remove(string key)
        {
            Entry entry;
            if (!_entries.TryGetValue(key, out entry)) return;
            _entries.Remove(key);
            foreach (var set in entry.EntitySets)
            {
                HashSet<string> keys;
                if (_keysBySet.TryGetValue(set, out keys) && keys.Remove(key) && keys.Count == 0) _keysBySet.Remove(set);
            }
        }
    }
}
