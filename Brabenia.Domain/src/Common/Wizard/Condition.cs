/*
 * Evaluates a configuration condition and returns the string True or False. An xpathlocal
 * condition checks whether the XPath in TypeSource exists in the XML of its Container. Every other
 * type takes the value that Parameter computes and converts it to a boolean before turning it into
 * text.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Configuration.Xml;

namespace Brabenia.Domain.Common.Wizard;

[XmlRoot("condition")]
public class Condition : Parameter
{
    [XmlAttribute("logical")]
    public string Logical
    {
        get;
        set;
    }

    public override string GetValue(string defaultValue = null)
    {
        // Type must not be null. Its value is compared without regard to case, so XPathLocal also
        // matches.
        switch (Type.ToLowerInvariant())
        {
            case "xpathlocal":
            {
                // A missing TypeSource, or a Container or XmlManager that is null, throws
                // InvalidOperationException before anything is evaluated.
                var xpath = TypeSource ??
                            throw new InvalidOperationException(
                                "Bad configuration. The xpathlocal condition must specify the xpath condition in the typesource XML attribute.");
                var xmlManager = Container?.XmlManager ??
                                 throw new InvalidOperationException(
                                     "to evaluate type=\"xpathlocal\" condition you must set the appropiate container property.");
                // bool.ToString gives True or False, the same form as the default branch.
                return xmlManager.ExistsXPath(xpath).ToString();
            }
            default:
                return base.GetValue(defaultValue).ToValidBoolean().ToString();
        }
    }
}
