/*
 * Keeps a process-wide cache of Regex objects behind a lazily created singleton, using
 * double-checked locking on a volatile field so only one instance is built. GetOrAdd returns the
 * stored Regex for a key, or builds one from the pattern and options and stores it.
 */
using System.Collections.Concurrent;
using System.Text.RegularExpressions;

namespace Brabenia.Common.Cache;

public sealed class RegularExpressionCache : IRegularExpressionCache
{
    private static readonly object syncRoot = new();

    private static volatile IRegularExpressionCache _Instance;

    private RegularExpressionCache()
    {
        Expressions = new();
    }

    public static IRegularExpressionCache Instance
    {
        get
        {
            if (_Instance == null)
                lock (syncRoot)
                    if (_Instance == null)
                        _Instance = new RegularExpressionCache();

            return _Instance;
        }
    }

    internal ConcurrentDictionary<string, Regex> Expressions { get; set; }

    public Regex this[string pattern] => GetOrAdd(pattern);

    public int Count => Expressions.Count;
    public Regex GetOrAdd(string pattern, RegexOptions options = RegexOptions.IgnoreCase)
    {
        return GetOrAdd(pattern, pattern, options);
    }

    /// <summary>
    /// The key alone identifies an entry, so later calls with the same key get the cached Regex
    /// whatever pattern or options they pass.
    /// </summary>
    public Regex GetOrAdd(string key, string pattern, RegexOptions options = RegexOptions.IgnoreCase)
    {
        Regex result = null;
        if (!Expressions.TryGetValue(key, out result))
        {
            result = new Regex(pattern, options);
            Expressions.TryAdd(key, result);
        }
        return result;
    }
}
