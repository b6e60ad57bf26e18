using System;
using System.Text;
using System.Text.RegularExpressions;
using Brabenia.Domain.Common.Extensions;
#pragma warning disable CS8618

namespace Brabenia.Domain.Common.XPath;

/// <summary>
/// A predirective for our XPaths.
/// </summary>
public class XPathPredirective : ICloneable
{
    /// <summary>
    /// The default prefix, meaning descendant and type.
    /// </summary>
    private const string _coDefaultPredirective = "{d,t}";

    /// <summary>
    /// Matches a brace prefix at the start of the string. It holds a direction, a kind, or both,
    /// with optional "direction:" and "kind:" labels, and ignores case.
    /// </summary>
    private static readonly Regex _RegexAppliesToPreInstructionsBraces = new(
        "^(({\\s*?(direction:\\s*?)?(a|d|asc|desc|ascendant|descendant)(,\\s*?(kind:\\s*?)?(type|class|t|c))?\\s*?})|({\\s*?((direction:\\s*?)?(a|d|asc|desc|ascendant|descendant),\\s*?)?(kind:\\s*?)?(type|class|t|c)\\s*?}))",
        RegexOptions.IgnoreCase);

    /// <summary>
    /// A class that handle the "directives" for the Xpath command.
    /// </summary>
    public XPathPredirective()
        : this("d", "t")
    {
    }

    /// <summary>
    /// Initialize a new XPathPredirective object.
    /// </summary>
    /// <param name="predirectiveOrXPath">
    /// May be a XPath (predirective included)
    /// or a predirective only.
    /// </param>
    public XPathPredirective(string predirectiveOrXPath)
    {
        // Text without a prefix gets the default value, so Value is never null here.
        Value = ExtractPredirective(predirectiveOrXPath);
        SetRelatedProperties();
    }

    private void SetRelatedProperties()
    {
        // Value is always set at this point, so the else branch only runs if that changes.
        if (Value != null)
        {
            Direction = GetDirectionFromPredirective();
            Kind = GetKindFromPredirective();
        }
        else
        {
            Direction = "d";
            Kind = "t";
            Value = _coDefaultPredirective;
        }
    }

    /// <summary>
    /// Reads the kind word of the prefix; a missing kind means type.
    /// </summary>
    private string GetKindFromPredirective() => Value != null ? GetKind(GetPredirectiveGroup(7, 13)) : "t";

    /// <summary>
    /// Reads the direction word of the prefix; a missing direction means descendant.
    /// </summary>
    private string GetDirectionFromPredirective() => Value != null ? GetDirection(GetPredirectiveGroup(4, 11)) : "d";

    private string GetPredirectiveGroup(int first, int second)
    {
        var match = _RegexAppliesToPreInstructionsBraces.Match(Value);
        return match.Groups[first].Success ? match.Groups[first].Value : match.Groups[second].Value;
    }

    /// <summary>
    /// Initialize a new XPathPredirective object.
    /// </summary>
    /// <param name="xPathDirection">
    /// "ascendant", "asc" or "a"; "descendant", "desc" or "d"
    /// </param>
    /// <param name="xPathKind">
    /// "class", "cls" or "c"; "type" or "t"
    /// </param>
    public XPathPredirective(string xPathDirection, string xPathKind)
    {
        // Blank input falls back to d and t, and unknown words throw. After this, Direction and
        // Kind are never blank.
        Direction = GetDirection(xPathDirection);
        Kind = GetKind(xPathKind);
        Build();
    }

    /// <summary>
    /// The direction d=desc a=asc
    /// </summary>
    public string Direction { get; private set; }

    /// <summary>
    /// The kind c=class t=type
    /// </summary>
    public string Kind { get; private set; }

    /// <summary>
    /// Get/Set the calculated value using the Direction and Kind.
    /// </summary>
    public string Value { get; private set; }

    private void Build()
    {
        // Since both parts are always set by the constructor, this normally ends in the last
        // branch and builds "{d,t}"-style text.
        if (!Direction.IsUseful() &&
            !Kind.IsUseful())
        {
            Value = _coDefaultPredirective;
        }
        else if (!Direction.IsUseful())
        {
            Value = "{" + Kind + "}";
        }
        else if (!Kind.IsUseful())
        {
            Value = "{" + Direction + "}";
        }
        else
        {
            Value = $"{{{Direction},{Kind}}}";
        }
    }

    /// <summary>
    /// Get the kind notation as a char.
    /// </summary>
    /// <param name="kind">
    /// "t" | "type", "c" | "class"
    /// </param>
    /// <returns></returns>
    private string GetKind(string kind) => !kind.IsUseful()
        ? "t"
        : kind.ToLowerInvariant() switch
        {
            "t" or "type" => "t",
            "c" or "class" or "cls" => "c",
            _ => throw new NotSupportedException($"Then {nameof(kind)}='{kind}' is not supported.")
        };

    /// <summary>
    /// Get the direction notation as a char.
    /// </summary>
    /// <param name="direction">
    /// "a" | "asc" | "ascendant", "d" | "desc" | "descendant"
    /// </param>
    /// <returns></returns>
    private string GetDirection(string direction) => !direction.IsUseful()
        ? "d"
        : direction.ToLowerInvariant() switch
        {
            "a" or "asc" or "ascendant" => "a",
            "d" or "desc" or "descendant" => "d",
            _ => throw new NotSupportedException($"Then {nameof(direction)}='{direction}' is not supported.")
        };

    /// <summary>
    /// Check if given XPath starts with a XPathPredirective
    /// </summary>
    /// <param name="xPathOrPredirective"></param>
    /// <returns></returns>
    public static bool IsOrHasPredirective(string xPathOrPredirective)
    {
        // A null string has no prefix.
        if (xPathOrPredirective == null)
        {
            return false;
        }

        return _RegexAppliesToPreInstructionsBraces.IsMatch(xPathOrPredirective);
    }

    /// <summary>
    /// Returns only the matched prefix, for example "{a,c}" from "{a,c}//node". If there is none,
    /// it returns "{d,t}".
    /// </summary>
    public static string ExtractPredirective(string predirectiveOrXPath)
    {
        if (predirectiveOrXPath == null || !IsOrHasPredirective(predirectiveOrXPath))
        {
            return _coDefaultPredirective;
        }

        var match = _RegexAppliesToPreInstructionsBraces.Match(predirectiveOrXPath);

        return match.Value;
    }

    public object Clone()
    {
        var result = (XPathPredirective)MemberwiseClone();
        // Strings are immutable, so these copies behave the same as sharing the originals.
        result.Value = new StringBuilder(Value).ToString();
        result.Direction = new StringBuilder(Direction).ToString();
        result.Kind = new StringBuilder(Kind).ToString();

        return result;
    }
}
