using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Extensions;

/// <summary>
/// Extensions to turn keys into names, text into keys and text into enum values.
/// </summary>
public static class StringExtensions
{
    #region | Definitions

    /// <summary>Word separators inside a key: underscores, hyphens and whitespace.</summary>
    private static readonly Regex _regexWordSeparator = new(@"[_\-\s]+");
    /// <summary>Boundaries inside a camel or pascal cased word: "myTask" and "HTMLParser".</summary>
    private static readonly Regex _regexCaseBoundary = new(@"(?<=[\p{Ll}\d])(?=\p{Lu})|(?<=\p{Lu})(?=\p{Lu}\p{Ll})");
    private const string _coPatternNonWord = @"\W";
    private const string _coPatternMultipleSpaces = @"\s+";
    private const string _coSpace = " ";

    #endregion

    /// <summary>
    /// The text of value, or defaultValue when value is null (or DBNull).
    /// </summary>
    public static string OrEmpty(this object value, string defaultValue = "")
    {
        if (value == null || Convert.IsDBNull(value))
            return defaultValue;
        return value.ToString() ?? defaultValue;
    }

    /// <summary>
    /// Display name of a key: its words, split at underscores, hyphens, spaces and case changes,
    /// each capitalised and joined by one space. "SEARCH_SIMPLE" gives "Search Simple" and
    /// "myTaskKey" gives "My Task Key".
    /// </summary>
    /// <exception cref="ArgumentNullException">value is null.</exception>
    public static string ToProperName(this string value)
    {
        if (value == null) throw new ArgumentNullException(nameof(value));
        return value.GetNameStyle();
    }

    /// <summary>
    /// The text in name style, the same words as ToProperName gives; null gives an empty string.
    /// </summary>
    public static string GetNameStyle(this string value)
    {
        if (string.IsNullOrWhiteSpace(value)) return string.Empty;

        var words = _regexWordSeparator.Split(value.Trim())
            .SelectMany(part => _regexCaseBoundary.Split(part))
            .Where(word => word.Length > 0)
            .Select(word => char.ToUpperInvariant(word[0]) + word.Substring(1).ToLowerInvariant());

        return string.Join(_coSpace, words);
    }

    /// <summary>
    /// A standard key from the text: accents removed and every non-word character dropped, case
    /// kept, so the result only holds letters, digits and underscores ("Fecha Envío!" gives
    /// "FechaEnvio").
    /// </summary>
    public static string GetStandardKeyFrom(this string value)
    {
        if (value == null) return string.Empty;

        var options = new CleanTextOptions
        {
            AccentInsensitive = true,
            CaseInsensitive = false,
            PatternToRemove = _coPatternNonWord
        };
        return FreeTextExtensions.GetCleanText(value, options) ?? string.Empty;
    }

    /// <summary>
    /// Text reduced for comparison: accents removed, lower case, trimmed and with runs of
    /// whitespace made one space; punctuation is kept. "  Hóla   MUNDO " gives "hola mundo".
    /// </summary>
    public static string ToCleanText(this string value)
    {
        if (value == null) return string.Empty;

        var options = new CleanTextOptions
        {
            AccentInsensitive = true,
            CaseInsensitive = true,
            UpperInsensitive = false,
            PatternToRemove = _coPatternMultipleSpaces,
            ReplacementValue = _coSpace
        };
        return (FreeTextExtensions.GetCleanText(value, options) ?? string.Empty).Trim();
    }

    /// <summary>
    /// A stable key for the text: the SHA-256 of its UTF-8 bytes in upper-case hex (64
    /// characters). The same text always gives the same key, in any process; null counts as "".
    /// </summary>
    public static string ToHashKey(this string value)
    {
        var bytes = Encoding.UTF8.GetBytes(value ?? string.Empty);
        return Convert.ToHexString(SHA256.HashData(bytes));
    }

    /// <summary>
    /// Reads the text as a member of TEnum. With useXmlEnumNames the [XmlEnum] names written in
    /// configuration ("datepicker", "readOnly") are tried first; then the member names (or a
    /// number). Only defined members are accepted; surrounding spaces are ignored.
    /// </summary>
    /// <param name="value">The text to read.</param>
    /// <param name="result">The member found, or default when none.</param>
    /// <param name="ignoreCase">Compare names without regard to case.</param>
    /// <param name="useXmlEnumNames">Also match the [XmlEnum] names of the members.</param>
    public static bool TryToEnum<TEnum>(this string value, out TEnum result, bool ignoreCase = true, bool useXmlEnumNames = true)
        where TEnum : struct, Enum
    {
        result = default;
        if (string.IsNullOrWhiteSpace(value)) return false;

        var text = value.Trim();
        var comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;

        if (useXmlEnumNames)
        {
            foreach (var field in typeof(TEnum).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                var xmlName = field.GetCustomAttribute<XmlEnumAttribute>()?.Name;
                if (!string.IsNullOrEmpty(xmlName) && string.Equals(xmlName, text, comparison))
                {
                    result = (TEnum)field.GetValue(null);
                    return true;
                }
            }
        }

        if (Enum.TryParse(text, ignoreCase, out TEnum parsed) && Enum.IsDefined(parsed))
        {
            result = parsed;
            return true;
        }

        return false;
    }

    /// <summary>
    /// Reads the text as a member of TEnum like TryToEnum (any case, [XmlEnum] names too);
    /// defaultValue when it names no member. "editable" gives MethodViewMode.Editable.
    /// </summary>
    public static TEnum ToEnum<TEnum>(this string value, TEnum defaultValue = default)
        where TEnum : struct, Enum
    {
        return value.TryToEnum(out TEnum result, true, true) ? result : defaultValue;
    }
}
