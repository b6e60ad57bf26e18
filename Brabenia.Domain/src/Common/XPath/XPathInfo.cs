using System;
using System.Diagnostics;

namespace Brabenia.Domain.Common.XPath;

/// <summary>
/// A class that help us to evaluate a predirectived Xpath.
/// </summary>
[DebuggerDisplay("XPathInfo: XPath={XPath}, Kind={Kind}, Direction={Direction}")]
public class XPathInfo : ICloneable, IXPathInfo
{
    /// <summary>
    /// This lock object is never used in the class.
    /// </summary>
    private static readonly object SyncRoot = new();

    /// <summary>
    /// A class that help us to evaluate a predirectived Xpath.
    /// </summary>
    /// <param name="xPath">An XPath maybe with a prefix (a.k.a predirective).</param>
    public XPathInfo(string xPath)
    {
        Predirective = new XPathPredirective(xPath);
        SetRelatedProperties(xPath);
    }

    public XPathInfo(string xPath, string direction, string kind)
    {
        Predirective = new XPathPredirective(direction, kind);
        SetRelatedProperties(xPath);
    }

    private void SetRelatedProperties(string xPath)
    {
        Direction = Predirective.Direction;
        Kind = Predirective.Kind;
        // XPath has the prefix removed; XPathRaw always carries a prefix. For example, "//x"
        // becomes XPath "//x" and XPathRaw "{d,t}//x".
        XPath = RemovePredirective(xPath);
        XPathRaw = EnsurePredirective(xPath);
    }

    private string EnsurePredirective(string xPath)
    {
        return XPathPredirective.IsOrHasPredirective(xPath) ? xPath : Predirective.Value + xPath;
    }

    private string RemovePredirective(string xPath)
    {
        // Strips as many characters as the prefix parsed from this same string, which may differ
        // from Predirective when it was built from a direction and kind.
        return XPathPredirective.IsOrHasPredirective(xPath) ? xPath.Substring(XPathPredirective.ExtractPredirective(xPath).Length) : xPath;
    }

    public string XPath { get; private set; }

    public string XPathRaw { get; private set; }

    public XPathPredirective Predirective { get; set; }

    public string Direction { get; private set; }

    public string Kind { get; private set; }

    /// <summary>
    /// The predirective is copied so the clone can change it without affecting the original.
    /// </summary>
    public object Clone()
    {
        var result = (XPathInfo)MemberwiseClone();
        result.Predirective = (XPathPredirective)Predirective.Clone();
        result.Direction = result.Predirective.Direction;
        result.Kind = result.Predirective.Kind;
        return result;
    }
}
