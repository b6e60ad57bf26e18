/*
 * Maps a lookup XML element: an XPath with its direction and kind given as separate attributes, a
 * mode, a way, and a list of attribute children. Attributes starts empty, so callers can add to it
 * right away.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Brabenia.Domain.Common.XPath;

namespace Brabenia.Domain.Common.Wizard;

[XmlRoot("lookup")]
public class Lookup
{
    public Lookup() => Attributes = new List<Attribute>();

    [XmlAttribute("xpath")]
    public string XPath
    {
        get;
        set;
    }

    [XmlAttribute("lookupmode")]
    public string Mode
    {
        get;
        set;
    }

    [XmlAttribute("xpathdirection")]
    public string XPathDirection
    {
        get;
        set;
    }

    [XmlAttribute("xpathkind")]
    public string XPathKind
    {
        get;
        set;
    }

    [XmlAttribute("lookupway")]
    public string Way
    {
        get;
        set;
    }

    [XmlElement("attribute")]
    public List<Attribute> Attributes
    {
        get;
        set;
    }
}
