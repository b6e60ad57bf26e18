/*
 * Extension methods on LazyCache's IAppCache that list, summarize and clear entries, build keys,
 * and get or add values with a chosen expiry. Listing reaches the underlying MemoryCache entries
 * through reflection over private fields, and GetCacheInfo and Clear both build on that listing.
 * GetCacheKey produces keys of the form 'Type:a.b', and GetCacheInfo groups entries by the part
 * before the first colon.
 */
using LazyCache;
using Microsoft.Extensions.Caching.Memory;
using System.Collections;
using System.Reflection;


namespace Brabenia.Domain.Cache
{
    /// <summary>
    /// Reads cache entries through private fields of LazyCache and
    /// Microsoft.Extensions.Caching.Memory, in the layout of the older and of the newer versions of
    /// MemoryCache.
    /// </summary>
    public static class LazyCacheExtensions
    {
        /// <summary>
        /// Entries are yielded lazily, so the reflection runs only when the sequence is enumerated.
        /// The sequence is empty if the provider's 'cache' field is missing or is not a
        /// MemoryCache.
        /// </summary>
        public static IEnumerable<ICacheEntry> GetCacheEntries(this IAppCache cache)
        {
            var field = typeof(LazyCache.Providers.MemoryCacheProvider).GetField(
                        "cache",
                        BindingFlags.NonPublic | BindingFlags.Instance);

            var cacheObj = field?.GetValue(cache.CacheProvider) as MemoryCache;

            if (cacheObj == null)
            {
                yield break;
            }

            var coherentStateField = typeof(MemoryCache).GetField(
                            "_coherentState",
                            BindingFlags.NonPublic | BindingFlags.Instance);

            var coherentStateValueProp = coherentStateField.FieldType.GetProperty(
                "EntriesCollection",
                BindingFlags.NonPublic | BindingFlags.Instance);

            var coherentStateValue = coherentStateField.GetValue(cacheObj);

            // The EntriesCollection property of the coherent state is tried first. If that
            // property is absent or yields null, the entries come from the two dictionaries that
            // EntriesOf reads.
            var cacheCollection = coherentStateValueProp?.GetValue(coherentStateValue) as dynamic
                ?? EntriesOf(coherentStateField.FieldType, coherentStateValue);

            if (cacheCollection == null)
            {
                yield break;
            }

            foreach (var cacheItem in cacheCollection)
            {
                // Each item is a key/value pair, and its Value is yielded only when it is an
                // ICacheEntry.
                ICacheEntry? cacheValue = cacheItem.GetType()
                    .GetProperty("Value")
                    ?.GetValue(cacheItem, null) as ICacheEntry;

                if (cacheValue == null)
                {
                    continue;
                }

                yield return cacheValue;
            }
        }

        /// <summary>
        /// Newer versions of MemoryCache keep the entries of the coherent state in two dictionaries,
        /// one for string keys and one for other keys, instead of the EntriesCollection property.
        /// </summary>
        private static IEnumerable<object> EntriesOf(Type coherentStateType, object coherentState)
            => new[] { "_stringEntries", "_nonStringEntries" }
                .Select(name => coherentStateType.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(coherentState))
                .OfType<IEnumerable>()
                .SelectMany(entries => entries.Cast<object>());

        /// <summary>
        /// For example, keys 'Order:1' and 'Order:2' with sizes 3 and unset form one group 'Order'
        /// with count 2 and size 3. A key with no colon forms its own group.
        /// </summary>
        public static IEnumerable<CacheTypesInfo> GetCacheInfo(this IAppCache cache)
             => GetCacheEntries(cache)
                .Select(x => new { Key = x.Key.ToString()?.Split(":")?[0] ?? x.Key.ToString(), x.Size })
                .GroupBy(x => x.Key)
                .Select(g => new CacheTypesInfo(g.Key ?? "undefined", g.Count(), g.Sum(x => x.Size ?? 0)))
                .ToArray()!;

        public static void Clear(this IAppCache cache)
        {
            try
            {
                // The keys are copied to a list before any removal, so removals don't run while
                // the entry collection is being enumerated. Any failure is rethrown as
                // ApplicationException.
                List<string?>? keys
                     = cache.GetCacheEntries()?.Select(x => x.Key.ToString())?.ToList();

                foreach (var key in keys!)
                {
                    cache.Remove(key!);
                }
            }
            catch (Exception cacheEx)
            {
                throw new ApplicationException("Error cleaning Frontend cache.", cacheEx);
            }
        }

        /// <summary>
        /// GetCacheKey&lt;Order&gt;(5, "en") gives 'Order:5.en'. With no extra keys it gives just
        /// 'Order'.
        /// </summary>
        public static string GetCacheKey<T>(this IAppCache cache, params object[] aditionalKeys)
        {
            string type = typeof(T).Name;

            string cacheKey = type ?? "";

            if (aditionalKeys?.Length > 0)
            {
                var joinedKeys = aditionalKeys.Aggregate((c, n) => $"{c}.{n}");

                cacheKey = $@"{type}:{joinedKeys}";
            }

            return cacheKey;
        }

        /// <summary>
        /// Sliding restarts a window of cacheDuration minutes on each access. Absolute expires at
        /// now plus that many minutes, for example 5 with Default. ForceNoCache calls getData
        /// directly.
        /// </summary>
        public static async Task<T> TryCacheAsync<T>(this IAppCache cache, string key, Func<Task<T>> getData, CacheType cacheType = CacheType.Absolute, CacheDuration cacheDuration = CacheDuration.Default)
        {
            if (cacheDuration != CacheDuration.ForceNoCache)
            {
                try {
                    return cacheType switch
                    {
                        CacheType.Sliding
                            => await cache.GetOrAddAsync(key, () => getData.Invoke() ?? throw new ArgumentNullException(), TimeSpan.FromMinutes(Convert.ToDouble(cacheDuration))),

                        _
                            => await cache.GetOrAddAsync(key, () => getData.Invoke() ?? throw new ArgumentNullException(), DateTimeOffset.Now.AddMinutes(Convert.ToDouble(cacheDuration)))
                    };
                }
                catch (ArgumentNullException) {  // case when getData return null, no apply cache
                    // This is also reached when getData returns a null task, because the ?? check
                    // sees the task and not its result.
                    return default;
                }
            }
            else
            {
                return await getData();
            }
        }
    }
}
