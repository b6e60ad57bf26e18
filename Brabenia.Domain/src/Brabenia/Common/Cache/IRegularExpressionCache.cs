using System.Text.RegularExpressions;


namespace Brabenia.Common.Cache
{
    /// <summary>
    /// Stores compiled Regex instances so a pattern is built only once.
    /// </summary>
    public interface IRegularExpressionCache
    {
        int Count { get; }

        /// <summary> Gets the regular expression with the given key from the cache if it exists, or creates it using the given pattern and cache it.</summary>
        /// <param name="pattern">The regular expression pattern to use if it must be created.</param>
        /// <param name="options">The options to use if the regular expression must be created.</param>
        /// <returns>The regular expression from cache or a new one.</returns>
        Regex GetOrAdd(string pattern, RegexOptions options = RegexOptions.IgnoreCase);

        /// <summary> Gets the regular expression with the given key from the cache if it exists, or creates it using the given pattern and cache it.</summary>
        /// <param name="key">The key to check in the cache.</param>
        /// <param name="pattern">The regular expression pattern to use if it must be created.</param>
        /// <param name="options">The options to use if the regular expression must be created</param>
        /// <returns>The regular expression from cache or a new one.</returns>
        Regex GetOrAdd(string key, string pattern, RegexOptions options = RegexOptions.IgnoreCase);

        /// <summary>
        /// Looks up a Regex by its pattern.
        /// </summary>
        Regex this[string pattern]
        { get; }
    }
}
