using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Common.XPath;
using Brabenia.Domain.Configuration;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Language
{
    /// <summary>
    /// Represent a lookup by xpath to define a value.
    /// </summary>
    [XmlRoot("lookup")]
    public class Lookup
    {
        /// <summary>
        /// Attributes starts empty so callers can add without a null check.
        /// </summary>
        public Lookup()
        {
            this.Attributes = new List<Attribute>();
        }

        [XmlAttribute("xpath")]
        public string XPath { get; set; }

        /// <summary>
        /// Indicate how to perform the lookup of a value.
        /// The mode can be first or last.
        /// 
        /// Lookup Example: lookupmode="last" (default lookup mode is "first")
        /// </summary>
        [XmlAttribute("lookupmode")]
        public string Mode { get; set; }

        /// <summary>
        /// Determine the path direction to evaluate the lookup depending of current node.
        /// 
        /// Example: 
        ///     xpathdirection="fromroot"
        ///     xpathdirection="fromcurrent"
        /// </summary>
        [XmlAttribute("xpathdirection")]
        public string XPathDirection { get; set; }

        /// <summary>
        /// Determine the kind of args evaluated by lookup control.
        /// These args are refered by the lookup xpath.
        /// 
        /// Example: 
        ///     xpathkind="elements"
        ///     xpathkind="attributes"
        /// </summary>
        [XmlAttribute("xpathkind")]
        public string XPathKind { get; set; }

        /// <summary>
        /// Indicare the way to generate lookup result.
        /// 
        /// Example:
        ///     lookupway="recursive"
        ///     lookupway="child"
        /// </summary>
        [XmlAttribute("lookupway")]
        public string Way { get; set; }

        /// <summary>
        /// Attribute elements nested inside the lookup element.
        /// </summary>
        [XmlElement("attribute")]
        public List<Attribute> Attributes { get; set; }

        /// <summary>
        /// Built once from XPath, XPathDirection and XPathKind; later changes to those properties
        /// are not picked up by this cached value.
        /// </summary>
        [XmlIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public IXPathInfo XPathInfo
        {
            get
            {
                if (_xPathInfo == null)
                {
                    _xPathInfo = new XPathInfo(this.XPath, this.XPathDirection, this.XPathKind);
                }
                return _xPathInfo;
            }
            private set => _xPathInfo = value;
        }
        
        [NonSerialized]
        private IXPathInfo _xPathInfo;

        /// <summary>
        /// Gets the XML for this object.
        /// </summary>
        /// <returns>A string containing the XML source serialized.</returns>
        public string GetXml()
        {
            // Uses the shared ToXml extension rather than a cached serializer.
            return this.ToXml();
        }
    }
}
