using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Brabenia.Domain.Common.Extensions;

/// <summary>
/// Provides different methods for common cleaning process of text values according with the input options for most 
/// common use cases where custom keys, labels, identifiers are required.
/// </summary>
public static class FreeTextExtensions
{
    #region | Regular Expressions

    /// <summary>The RegEx for MultiSpace and NonWord char </summary>
    private static readonly Regex _regexNonWordSpace = new(_coPatternNonWordSpace);
    /// <summary>The RegEx for NonWordChar</summary>
    private static readonly Regex _regexNonWord = new(_coPatternNonWord);
    /// <summary> The RegEx for Space </summary>
    private static readonly Regex _regexSpace = new(_coPatternSpace);
    /// <summary>The RegEx StandarKey</summary>
    private static readonly Regex _regexStandardKey = new(_coPatternStandardKey);
    /// <summary>The RegEx to detect a general separator in a string.</summary>
    private static readonly Regex _regexGeneralSeparator =
        new(@"[\W_]", RegexOptions.Multiline);
    /// <summary>The RegEx to detect a XPAth separator in a string.</summary>
    private static readonly Regex _regexXPathSeparator =
        new(
            @"[\\,|\s;:\+\-]",
            RegexOptions.Multiline);
    /// <summary>The RegEx to detect if is a free Text pattern </summary>
    private static readonly Regex _regexIsFreeTextLikeExpression = new(
        @"^""[\w\W]*\*""$");
    /// <summary>The RegEx to detect a ExactExpression quoted</summary>
    private static readonly Regex _regexIsFreeTextQuoteExactExpression = new(
        @"^""[\w\W]*""$");
    /// <summary> The RegEx to detect a numerical value with a optional leadind pipe </summary>
    private static readonly Regex _regexSeemsJoinedValues = new(
        @"^\|?(\d\|?)+$");
    /// <summary> The RegEx to detect a numerical value at the beginning of a string</summary>
    private static readonly Regex _regexStartWithDigit = new("^[\\d]");
    /// <summary> The RegEx to exclude some text between separators </summary>
    private static readonly Regex _regexNoTouchTextBeetwen = new(
        @"(\(|""|«)\w+(\)|""|»)");
    /// <summary> The RegEx to detect a normalized key </summary>
    private static readonly Regex _regexIsNormalizedKey = new(
        @"^[A-Z0-9]+[a-z]+[A-Za-z0-9]*$");
    /// <summary> The RegEx to detect a non word char between spaces </summary>
    private static readonly Regex _regexNonWordCharBetweenSpaces = new(
        @"\s\W\s");
    #endregion
    #region | Definitions

    private const string _coPatternNonWordSpace = @"[\s\W]+";
    private const string _coPatternNonWord = @"\W";
    private const string _coPatternSpace = @"\s";
    private const string _coPatternStandardKey = "^\\w*$";

    private const string _coDefaultSeparatorKey = "|";
    private const string _coDefaultSeparatorXPath = "/";
    private const string _coDefaultXPathDescendant = "//";
    private const string _coDefaultSeparatorCacheKey = ":";
    private const string _coSpace = " ";

    private const string _ALPHA_AND = "AND";
    private const string _ALPHA_OR = "OR";
    private const string _ALPHA_NEAR = "NEAR";
    private const string _ALPHA_DEFAULT_OPERATOR = _ALPHA_NEAR;
    #endregion

    #region | FreeText Query Builder

    /// <summary> Freetexts the operators. </summary>
    private static readonly string[] _freeTextOperators = { "AND", "OR", "NEAR" };

    /// <summary> Converts a noKey searchToken to a valid searchExpression for a like operator.</summary>
    /// <param name="searchToken">The search token.</param>
    /// <param name="rebuildAll">if set to <c>true</c> [rebuild all].</param>
    /// <param name="keepExactFrases">if set to <c>true</c> [keep exact frases].</param>
    /// <param name="convertToFreeTextValidExpression">if set to <c>true</c> [convert to free text valid expression].</param>
    /// <param name="omiteLikeForWordsWithNonWords">If true, then words which contains any non word char (except blanks)
    /// will not use LIKE operator to be compared.</param>
    /// <returns>The same expression if no valid like operator has been found</returns>
    public static string ToFreeTextLikeToken(this string searchToken, bool rebuildAll = false,
        bool keepExactFrases = true, bool convertToFreeTextValidExpression = true,
        bool omiteLikeForWordsWithNonWords = true)
    {
        // Null, empty and otherwise not useful input is returned unchanged rather than converted,
        // so callers can pass raw user input.
        if (!searchToken.IsUseful())
            return searchToken;

        string sWordsAndExactsNoNoise = null;

        // With rebuildAll every space-separated word is treated on its own; otherwise a fully
        // quoted input stays one exact phrase, and any other input has its quotes stripped before
        // splitting so stray quotes cannot unbalance the expression.
        var words = rebuildAll
            ? _regexSpace.Split(searchToken)
            : _regexIsFreeTextQuoteExactExpression.IsMatch(searchToken)
                ? new[] { searchToken }
                : _regexSpace.Split(searchToken.Replace("\"", string.Empty));
        var sb = new StringBuilder();

        // Empty entries produced by consecutive spaces are skipped, and each kept token is
        // prefixed with a space that the Trim below removes from the front.
        foreach (var token in words.Where(s => s.IsUseful()))
        {
            var tokenClean = ToFreeTextLikeSingle(token, keepExactFrases, omiteLikeForWordsWithNonWords);
            sb.AppendFormat(" {0}", tokenClean);
        }

        sWordsAndExactsNoNoise = sb.ToString().Trim();

        // With conversion on, the joined tokens go through the state machine, which inserts NEAR
        // between adjacent terms and throws on an input that ends in an invalid state.
        return convertToFreeTextValidExpression
            ? ToFreeTextExpression(sWordsAndExactsNoNoise)
            : sWordsAndExactsNoNoise;
    }

    [Obsolete]
    private static string[] GetCleanParts(string[] parts)
    {
        // Keeps parts longer than two characters plus one- or two-character parts that parse as
        // integers above 9; the kept parts are compacted to the front and the array is trimmed to
        // their count.
        var partsClean = new string[parts.Length];
        var j = 0;
        for (var i = 0; i < parts.Length; i++)
            if (parts[i].Length > 2)
            {
                partsClean[j] = parts[i];
                j++;
            }
            else
            {
                var number = 0;
                if (int.TryParse(parts[i], out number))
                    if (number > 9)
                    {
                        partsClean[j] = parts[i];
                        j++;
                    }
            }

        var partsOk = new string[j];
        Array.Copy(partsClean, partsOk, j);

        return partsOk;
    }

    /// <summary>Converts the token to freetext expression.</summary>
    /// <param name="text">The text.</param>
    /// <param name="removeAnyNonWordCharBetweenSpaces">
    /// if set to <c>true</c> any non word char 
    /// between spaces will be transformed to space to avoid errors with freetext query.
    /// </param>
    /// <returns></returns>
    public static string ToFreeTextExpression(this string text, bool removeAnyNonWordCharBetweenSpaces = true)
    {
        return ConvertToFreeTextQuery(text, removeAnyNonWordCharBetweenSpaces);
    }

    /// <summary>Converts the text to a freetext expression, optionally taking every word literally.</summary>
    /// <param name="text">The text.</param>
    /// <param name="literal">
    /// if set to <c>true</c> every word is a quoted literal term: quotes, wildcards and parentheses are
    /// dropped, operator words (AND, OR, NEAR) are searched as words, and the terms are joined with the
    /// default operator. Text with no word gives an empty expression instead of an error.
    /// If <c>false</c> the text is parsed as a freetext query (see <see cref="ConvertToFreeTextQuery"/>).
    /// </param>
    /// <param name="removeAnyNonWordCharBetweenSpaces">
    /// if set to <c>true</c> any non word char between spaces is turned into a space first.
    /// </param>
    /// <returns>The freetext expression, e.g. <c>"red" NEAR "car"</c> for <c>red car*</c>.</returns>
    public static string ToFreeTextExpression(this string text, bool literal, bool removeAnyNonWordCharBetweenSpaces = true)
    {
        if (!literal)
            return ConvertToFreeTextQuery(text, removeAnyNonWordCharBetweenSpaces);

        if (!text.IsUseful())
            return string.Empty;

        if (removeAnyNonWordCharBetweenSpaces)
            text = _regexNonWordCharBetweenSpaces.Replace(text, _coSpace);

        var terms = _regexSpace.Split(text)
            .Select(word => word.Replace("\"", string.Empty).Replace("*", string.Empty)
                .Replace("(", string.Empty).Replace(")", string.Empty))
            .Where(word => word.IsUseful())
            .Select(word => word.ToQuotedString(true));

        return string.Join($" {_ALPHA_DEFAULT_OPERATOR} ", terms);
    }

    /// <summary> Converts a search token to a pattern for the LIKE operator.</summary>
    /// <param name="searchToken">The search token.</param>
    /// <param name="startsWith">if set to <c>true</c> the pattern starts with a wildcard, so any text may come before the token.</param>
    /// <param name="endsWith">if set to <c>true</c> the pattern ends with a wildcard, so any text may come after the token.</param>
    /// <param name="allowMultipleWhitespaces">
    /// if set to <c>true</c> each run of whitespace between words becomes a wildcard, so the words match with
    /// any text (or any number of spaces) between them; otherwise each run becomes one space.
    /// </param>
    /// <param name="allowMultipleCharachter">
    /// if set to <c>true</c> the wildcards typed by the user are honoured: <c>*</c> stands for any run of
    /// characters (%) and <c>?</c> for one character (_); otherwise they are searched literally.
    /// </param>
    /// <param name="escape">
    /// The escape character written before the LIKE special characters (%, _ and the escape itself) that come
    /// from the text; the query must name it (<c>LIKE @p ESCAPE '\'</c>).
    /// </param>
    /// <returns>The LIKE pattern, e.g. <c>%red%car%</c>; the same token when it is not useful.</returns>
    public static string ToFreeTextLikeToken(this string searchToken, bool startsWith, bool endsWith,
        bool allowMultipleWhitespaces, bool allowMultipleCharachter, char escape = '\\')
    {
        if (!searchToken.IsUseful())
            return searchToken;

        const char anyChars = '%';
        const char oneChar = '_';

        var sb = new StringBuilder();
        if (startsWith)
            sb.Append(anyChars);

        var inWhitespace = false;
        foreach (var chr in searchToken.Trim())
        {
            if (char.IsWhiteSpace(chr))
            {
                if (!inWhitespace)
                    sb.Append(allowMultipleWhitespaces ? anyChars : ' ');
                inWhitespace = true;
                continue;
            }

            inWhitespace = false;
            if (allowMultipleCharachter && chr == '*')
                sb.Append(anyChars);
            else if (allowMultipleCharachter && chr == '?')
                sb.Append(oneChar);
            else if (chr == anyChars || chr == oneChar || chr == escape)
                sb.Append(escape).Append(chr);
            else
                sb.Append(chr);
        }

        if (endsWith)
            sb.Append(anyChars);

        // Adjacent wildcards mean the same as one (escaped ones are kept as they are).
        var pattern = sb.ToString();
        var escapedAnyChars = new string(new[] { escape, anyChars });
        var placeholder = "\u0001";
        pattern = pattern.Replace(escapedAnyChars, placeholder);
        while (pattern.Contains("%%"))
            pattern = pattern.Replace("%%", "%");
        return pattern.Replace(placeholder, escapedAnyChars);
    }

    /// <summary>
    ///     Converts the token to freetext expression. This method ensure the expression/query be well build
    ///     with tokens, operators, quoted text,  uppercase operators and separators and parenthesis correctly ordered.
    /// </summary>
    /// <param name="text">The text.</param>
    /// <param name="removeAnyNonWordCharBetweenSpaces">
    /// if set to <c>true</c> [remove any non word char between spaces].
    /// </param>
    /// <returns></returns>
    public static string ConvertToFreeTextQuery(string text, bool removeAnyNonWordCharBetweenSpaces = true)
    {
        // A lone non-word character surrounded by spaces, such as " - ", becomes a single space
        // before tokenising, so it cannot reach the query as a separate term.
        if (removeAnyNonWordCharBetweenSpaces)
        {
            text = _regexNonWordCharBetweenSpaces.Replace(text, _coSpace);
        }

        var delimiters = new[] { " " };
        // Quotes, asterisks and parentheses are padded with spaces so each becomes a token of its
        // own; for example ("foo*") splits into ( " foo * " ).
        var tokens = text.Trim().Replace("\"", " \" ").Replace("*", " * ")
            .Replace("(", " ( ").Replace(")", " ) ")
            .Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
        // Operators and symbols that may be left dangling at the end of the built query; they are
        // stripped before the final state is checked.
        var operators = new List<string>() { _ALPHA_AND, _ALPHA_OR, _ALPHA_NEAR, "\"", "*", "(", ")" };
        // Only these states form a complete expression; any other final state, including INITIAL
        // for an input with no usable tokens, makes the method throw.
        var validEndingStates = new[]
        {
            "TOKEN", "QUOTE_END",
            "PARENTHESES_CLOSE"
        };
        var state = "INITIAL";
        var openParentheses = 0;
        var sb = new StringBuilder();

        for (var i = 0; i < tokens.Length; i++)
        {
            var item = tokens[i];
            // Operators are matched without regard to case but the original spelling of ordinary
            // words is kept; operators are written out in upper case.
            var token = item.ToUpper();
            switch (state)
            {
                // The state machine drops tokens that would be invalid in the current position
                // instead of failing, so a query can only fail through its final state.
                case "INITIAL":
                    switch (token)
                    {
                        case "\"":
                            sb.AppendFormat("{0}", item);
                            state = "QUOTE_START";
                            break;
                        case "*":
                        case _ALPHA_AND:
                        case _ALPHA_OR:
                        case _ALPHA_NEAR:
                            //SKIP invalid tokens
                            break;
                        case "(":
                            sb.AppendFormat("{0}", item);
                            openParentheses++;
                            state = "PARENTHESES_OPEN";
                            break;
                        default:
                            sb.AppendFormat("{0}", item);
                            state = "TOKEN";
                            break;
                    }

                    break;
                case "PARENTHESES_OPEN":
                    switch (token)
                    {
                        case "(":
                            sb.AppendFormat("{0}", item);
                            openParentheses++;
                            break;
                        case "\"":
                            sb.AppendFormat("{0}", item);
                            state = "QUOTE_START";
                            break;
                        case "*":
                        case _ALPHA_AND:
                        case _ALPHA_OR:
                        case _ALPHA_NEAR:
                        case ")":
                            //SKIP invalid tokens
                            break;
                        default:
                            sb.AppendFormat("{0}", item);
                            state = "TOKEN";
                            break;
                    }

                    break;
                // Inside this state, only closing parentheses and operators are written; a plain
                // word, quote, asterisk or opening parenthesis after ")" is dropped, and the state
                // does not change.
                case "PARENTHESES_CLOSE":
                    switch (token)
                    {
                        case ")":
                            if (openParentheses == 0)
                                break;
                            openParentheses--;
                            sb.AppendFormat("{0}", item);
                            break;
                        case _ALPHA_AND:
                        case _ALPHA_OR:
                        case _ALPHA_NEAR:
                            sb.AppendFormat(" {0}", token);
                            state = "OPERATOR";
                            break;
                        case "\"":
                            break;
                        case "*":
                            break;
                        case "(":
                            break;
                    }

                    break;
                case "TOKEN":
                    switch (token)
                    {
                        // Two terms placed side by side without an operator are joined with the
                        // default NEAR, so "a b" becomes "a NEAR b".
                        case "\"":
                            sb.AppendFormat(" {0} {1}", _ALPHA_NEAR, item);
                            state = "QUOTE_START";
                            break;
                        // A wildcard outside quotes, or an opening parenthesis right after a word,
                        // is discarded.
                        case "*":
                        case "(":
                            break;
                        case _ALPHA_AND:
                        case _ALPHA_OR:
                        case _ALPHA_NEAR:
                            sb.AppendFormat(" {0}", token);
                            state = "OPERATOR";
                            break;
                        case ")":
                            if (openParentheses == 0)
                                break;
                            openParentheses--;
                            sb.AppendFormat("{0}", token);
                            state = "PARENTHESES_CLOSE";
                            break;
                        default:
                            sb.AppendFormat(" {0} {1}", _ALPHA_NEAR, item);
                            break;
                    }

                    break;
                // After a wildcard inside quotes only the closing quote is accepted; any further
                // words or symbols before it are silently dropped, so the wildcard always ends the
                // phrase.
                case "ASTERISC":
                    switch (token)
                    {
                        case "\"":
                            sb.AppendFormat("{0}", item);
                            state = "QUOTE_END";
                            break;
                        case "*":
                        case "(":
                        case ")":
                        case _ALPHA_AND:
                        case _ALPHA_OR:
                        case _ALPHA_NEAR:
                            //SKIP invalid tokens and discard last chars
                            break;
                    }

                    break;
                case "OPERATOR":
                    switch (token)
                    {
                        case "\"":
                            sb.AppendFormat(" {0}", item);
                            state = "QUOTE_START";
                            break;
                        case "(":
                            sb.AppendFormat(" {0}", item);
                            openParentheses++;
                            state = "PARENTHESES_OPEN";
                            break;
                        case ")":
                        case "*":
                        case _ALPHA_AND:
                        case _ALPHA_OR:
                        case _ALPHA_NEAR:
                            //SKIP invalid tokens
                            break;
                        default:
                            sb.AppendFormat(" {0}", item);
                            state = "TOKEN";
                            break;
                    }

                    break;
                // An empty phrase is not allowed: a second quote straight after the opening one is
                // dropped and scanning waits for a real word.
                case "QUOTE_START":
                    switch (token)
                    {
                        case "\"":
                        case "*":
                        case _ALPHA_AND:
                        case _ALPHA_OR:
                        case _ALPHA_NEAR:
                        case "(":
                        case ")":
                            //SKIP invalid tokens
                            break;
                        default:
                            sb.AppendFormat("{0}", item);
                            state = "QUOTE_MIDDLE";
                            break;
                    }

                    break;
                case "QUOTE_MIDDLE":
                    switch (token)
                    {
                        // A quoted phrase ends only at a closing quote or right after its
                        // wildcard; operators and parentheses inside quotes are removed.
                        case "\"":
                            sb.AppendFormat("{0}", item);
                            state = "QUOTE_END";
                            break;
                        case "*":
                            sb.AppendFormat("{0}", item);
                            state = "ASTERISC";
                            break;
                        case _ALPHA_AND:
                        case _ALPHA_OR:
                        case _ALPHA_NEAR:
                        case "(":
                        case ")":
                            //SKIP invalid tokens
                            break;
                        default:
                            sb.AppendFormat(" {0}", item);
                            break;
                    }

                    break;
                case "QUOTE_END":
                    switch (token)
                    {
                        case _ALPHA_AND:
                        case _ALPHA_OR:
                        case _ALPHA_NEAR:
                            sb.AppendFormat(" {0}", token);
                            state = "OPERATOR";
                            break;
                        case ")":
                            if (openParentheses == 0)
                                break;
                            openParentheses--;
                            sb.AppendFormat("{0}", item);
                            state = "PARENTHESES_CLOSE";
                            break;
                        case "(":
                            sb.AppendFormat(" {0} {1}", _ALPHA_NEAR, item);
                            openParentheses++;
                            state = "PARENTHESES_OPEN";
                            break;
                        // A wildcard after a closing quote has no term to attach to, so it is
                        // dropped.
                        case "*":
                            break;
                        case "\"":
                            sb.AppendFormat(" {0} {1}", _ALPHA_NEAR, item);
                            state = "QUOTE_START";
                            break;
                        default:
                            sb.AppendFormat(" {0} {1}", _ALPHA_NEAR, item);
                            state = "TOKEN";
                            break;
                    }

                    break;
            }
        }

        var query = sb.ToString();

        // Trailing operators are stripped in list order; the loop over each operator repeats only
        // while that same operator still ends the query, so a sequence such as "a AND (" may still
        // end with an earlier-listed operator left in place.
        foreach (var @operator in operators)
        {
            var operatorSpaceCoincidence = " " + @operator;
            while (query.EndsWith(operatorSpaceCoincidence, StringComparison.InvariantCultureIgnoreCase))
            {
                query = query.Remove(query.Length - operatorSpaceCoincidence.Length, operatorSpaceCoincidence.Length);
            }
        }
            
        // An unfinished expression, such as an open quote, an unclosed parenthesis or a trailing
        // operator with nothing after it, is rejected here rather than sent as an invalid full-text query.
        if (!validEndingStates.Contains(state) || openParentheses != 0)
            throw new InvalidOperationException(
                $"The freetext expression '{query}' is not valid due to the final state ({state}) is not allowed.");

        return query.Trim();
    }

    #endregion

    /// <summary>Converts a single token to a free text like token.</summary>
    /// <param name="searchToken">The search token.</param>
    /// <returns></returns>
    private static string ToFreeTextLikeSingle(string searchToken, bool keepExactFrases,
        bool omiteLikeForWordsWithNonWords = true)
    {
        if (!searchToken.IsUseful())
            return searchToken;

        // A word that is an operator is returned in upper case without quotes or wildcard so that
        // it keeps acting as an operator.
        if (_freeTextOperators.Contains(searchToken, StringComparer.InvariantCultureIgnoreCase))
            return searchToken.ToUpper();

        // A token already quoted with a trailing wildcard, such as "abc*", passes through
        // unchanged.
        var isFreeTextExpressionLike = _regexIsFreeTextLikeExpression.IsMatch(searchToken);
        if (!isFreeTextExpressionLike)
        {
            var isFreeTextQuoteExactExpression = _regexIsFreeTextQuoteExactExpression.IsMatch(searchToken);

            // An exact quoted phrase keeps its quotes; when exact phrases are not kept, its
            // closing quote is replaced by *", turning "red car" into "red car*".
            if (isFreeTextQuoteExactExpression)
            {
                if (!keepExactFrases)
                    searchToken = searchToken.TrimEnd('"') + "*\"";
            }
            else
            {
                // Words that already end in * are only quoted, and so are words with non-word
                // characters when that option is on; any other word becomes a prefix search, so
                // abc becomes "abc*".
                if (searchToken.EndsWith("*") || omiteLikeForWordsWithNonWords && _regexNonWord.IsMatch(searchToken))
                    searchToken = $"\"{searchToken}\"";
                else
                    searchToken = $"\"{searchToken}*\"";
            }
        }

        return searchToken;
    }
        
    /// <summary> Gets the clean text.</summary>
    /// <param name="text">The text.</param>
    /// <param name="accentInsensitive">if set to <c>true</c> this method will be insensitive with diacritics or accents </param>
    /// <param name="patternToRemove"> Is the pattern to remove any char csv such as <![CDATA[["()]]]></param>
    /// <param name="charsToRemove">The chars to remove.</param>
    /// <returns> The clean the text.</returns>
    public static string GetCleanText(
        string text,
        bool accentInsensitive, 
        string patternToRemove = null,
        params char[] charsToRemove)
    {
        var cleanTextOptions = new CleanTextOptions
        {
            AccentInsensitive = accentInsensitive,
            PatternToRemove = patternToRemove,
            CharsToRemove = charsToRemove.ToList()
        };
        return GetCleanText(text, cleanTextOptions);
    }
    
    /// <summary>Gets the clean text.</summary>
    /// <param name="text">The text.</param>
    /// <param name="options">The options.</param>
    /// <returns></returns>
    public static string GetCleanText(
        string text,
        CleanTextOptions options)
    {
        if (text == null)
            return string.Empty;
        // Text is first decomposed (FormD) so accents become separate combining marks that the
        // accent-insensitive filter can drop; é becomes e plus a mark.
        var charsToRemove = options.CharsToRemove.ToArray();
        var replacementValue = options.ReplacementValue;
        var patternToRemove = options.PatternToRemove;
        var accentInsensitive = options.AccentInsensitive;
        var caseInsensitive = options.CaseInsensitive;
        var removeAllPunctuations = options.RemoveAllPunctuations;
        var normalized = text.Normalize(NormalizationForm.FormD);

        string cleanText = null;

        var unicodeChars = new StringBuilder();

        foreach (var chr in normalized)
            if (!charsToRemove.Contains(chr))
            {
                // Punctuation categories are dropped only when accents are also ignored and the
                // remove-all-punctuation option is set; without accent insensitivity every
                // character that is not in the removal list is kept.
                if (accentInsensitive)
                {
                    var unicodeCategory = char.GetUnicodeCategory(chr);
                    switch (unicodeCategory)
                    {
                        case UnicodeCategory.NonSpacingMark:
                        case UnicodeCategory.SpacingCombiningMark:
                        case UnicodeCategory.EnclosingMark:
                            break;
                        case UnicodeCategory.ConnectorPunctuation:
                        case UnicodeCategory.DashPunctuation:
                        case UnicodeCategory.OpenPunctuation:
                        case UnicodeCategory.ClosePunctuation:
                        case UnicodeCategory.InitialQuotePunctuation:
                        case UnicodeCategory.FinalQuotePunctuation:
                        {
                            if(!removeAllPunctuations)
                                unicodeChars.Append(chr);
                            break;
                        }
                        default:
                            unicodeChars.Append(chr);
                            break;
                    }
                }
                else
                {
                    unicodeChars.Append(chr);
                }
            }

        var withSpecialChars = unicodeChars.ToString();

        // Normalize to string Form C
        var normalizedString = withSpecialChars.Normalize(NormalizationForm.FormC);
        var normalizedOrNot = caseInsensitive
            ? options.UpperInsensitive
                ? normalizedString.ToUpperInvariant()
                : normalizedString.ToLowerInvariant()
            : normalizedString;
        // With no pattern given, whitespace is what gets removed or replaced.
        if (!patternToRemove.IsUseful())
            patternToRemove = _coPatternSpace;

        try
        {
            switch (patternToRemove)
            {
                case _coPatternNonWord:
                    cleanText = _regexNonWord.Replace(normalizedOrNot, replacementValue);
                    break;
                case _coPatternSpace:
                    cleanText = _regexSpace.Replace(normalizedOrNot, replacementValue);
                    break;
                default:
                    cleanText = Regex.Replace(normalizedOrNot, patternToRemove, replacementValue);
                    break;
            }

            // Chained patterns run in order on the output of the main pattern; an invalid pattern
            // leaves the result as null, or as the text produced so far, because the error is
            // ignored.
            foreach (var patternsChainedItem in options.PatternsChained)
            {
                cleanText = Regex.Replace(cleanText, patternsChainedItem, replacementValue);
            }
        }
        catch (Exception )
        {
        }

        return cleanText;
    }

    /// <summary>
    /// Converts a text to string presentable in quoted string format 
    /// </summary>
    /// <param name="text">The text.</param>
    /// <param name="force">if set to <c>true</c> forces the quoted delimiters.</param>
    /// <returns>
    /// The same text in QuotedObject style
    /// </returns>
    public static string ToQuotedString(this string text, bool force = false)
    {
        if (text == null)
            return null;

        var quotedContent = text;
        // Text already wrapped in double quotes is left as is unless quoting is forced, so calling
        // this twice does not double the quotes.
        if (force || !_regexIsFreeTextQuoteExactExpression.IsMatch(quotedContent))
            quotedContent = "\"" + quotedContent + "\"";
        return quotedContent;
    }

    /// <summary>Get the only full Cleaned text which is T-SQL column compatible of sorting with ordinals.  </summary>
    /// <remarks>
    /// As we now the only full  clean text is uppercase without accents, without anypunctuation and no spaces
    /// </remarks>
    /// <param name="text">The text.</param>
    /// <returns> The clean full.</returns>
    public static string ToCleanFull(this string text)
    {
        // Removes accents and non-word characters; case handling and the replacement value come
        // from the defaults of CleanTextOptions.
        return GetCleanText(text, true, _coPatternNonWord);
    }

    /// <summary> Splits the string int parts bye no words.</summary>
    /// <param name="text">The text.</param>
    /// <param name="distinct">if set to <c>true</c> duplicated parts are removed.</param>
    /// <param name="ciAi">if set to <c>true</c> each part is fully cleaned.</param>
    /// <returns></returns>
    public static string[] SplitByNoWords(this string text, bool distinct = false, bool ciAi = false)
    {
        if (text == null)
            text = string.Empty;
        // Splitting on runs of spaces and non-word characters yields an empty first or last part
        // when the text starts or ends with a separator; those are filtered out below.
        var parts = _regexNonWordSpace.Split(text);
        if (distinct)
        {
            if (ciAi)
                parts = parts.Select(t => t.ToCleanFull()).Distinct().ToArray();
            else
                parts = parts.Distinct().ToArray();
        }
        else if (ciAi)
            parts = parts.Select(t => t.ToCleanFull()).ToArray();

        // Empty parts are removed only when the first or last part is empty, which covers leading
        // and trailing separators.
        if (parts.Length > 0 && (parts[0] == string.Empty || parts[parts.Length - 1] == string.Empty))
            parts = parts.Where(t => t != string.Empty).ToArray();
        
        return parts;
    }

    /// <summary>
    /// Identity is only useful when it is no zero and different from -1.
    /// </summary>
    /// <param name="identity">The identity.</param>
    /// <returns>True or False</returns>
    public static bool IsUsefulIdentity(this int identity)
    {
        return identity != 0 && identity != -1;
    }

    /// <summary>
    /// Validate o as required object and throws an exception when is not well-supplied.
    /// </summary>
    /// <param name="o">The object.</param>
    /// <param name="format">The format.</param>
    /// <param name="arguments">The arguments.</param>
    public static void AssertRequired(this object o, string format, params object[] arguments)
    {
        var isOk = false;

        // A boxed int counts as supplied only when it is neither 0 nor -1; every other object goes
        // through IsUseful.
        if (o is int number)
            isOk = number.IsUsefulIdentity(); 
        else
            isOk = o.IsUseful();
        
        if (!isOk)
        {
            // The required-object prefix is added only once, so a message that already starts with
            // it is not prefixed again.
            if (format == null ||
                !format.StartsWith(FreeTextExtensions._coRequiredPrefix, StringComparison.InvariantCultureIgnoreCase))
                format = FreeTextExtensions._coRequiredPrefix + format;
            throw new InvalidOperationException(string.Format(format, arguments));
        }
    }

    #region | Definitions

    private const string _coWorkflowStandardPrefix = "WF_";
    private const string _coRequiredPrefix = "Warning! Required object is missing. ";
    private const string _coNullPrefix = "Warning! Required object is null. ";

    #endregion
}
