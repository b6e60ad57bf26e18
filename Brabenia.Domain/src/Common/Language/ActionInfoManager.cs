using Brabenia.Domain.Cache;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Configuration;
using Brabenia.Domain.Configuration.Xml;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Language
{
    /// <summary>
    /// This file defines the basic attribute settings for a host element. This is a generic configuration
    /// file that can be referenced by the "actioninfo key" attribute for the host element.
    /// </summary>
    [XmlRoot("actioninfo")]
    public class ActionInfoManager : ConfigurationBase, IActionInfoManager
    {
        /// <summary>
        /// DerivedType must be set here because GetXml guards against it being null and uses it to
        /// pick the serializer.
        /// </summary>
        public ActionInfoManager()
        {
            this.DerivedType = typeof(ActionInfoManager);
            this.ListItems = new System.Collections.Generic.List<ListItem>();
        }

        /// <summary>
        /// Parses the actioninfo XML and keeps the source text in XmlConfig so the XPath manager
        /// can read it later without reserializing.
        /// </summary>
        public static IActionInfoManager LoadXml(string xml)
        {
            IActionInfoManager? paramenter = null;
            XmlSerializer serializer = GetSerializer();
            using (StringReader reader = new StringReader(xml))
            {

                paramenter = (IActionInfoManager?)serializer.Deserialize(reader);
                // Throws NullReferenceException if deserialization returns null; malformed XML
                // throws InvalidOperationException from the serializer first.
                paramenter.XmlConfig = xml;
            }
            return paramenter;
        }

        /// <summary>
        /// The declaring type is ActionInfoManager, so the cached serializer matches the
        /// "actioninfo" root; serializers are cached because building one per call is costly.
        /// </summary>
        private static XmlSerializer GetSerializer()
        {
            var declaringType = MethodBase.GetCurrentMethod()?.DeclaringType;
            return XmlSerializerFactoryCache.GetOrCreate(declaringType);
        }

        /// <summary>
        /// This element provides a means of identifying items in the list other than with element text.
        /// </summary>
        [XmlElement("listitem")]
        public List<ListItem> ListItems { get; set; }

        /// <summary>
        /// This element provides for the specification of a procedure that populates for a list element.
        /// </summary>
        [XmlElement("procedure")]
        public Procedure Procedure { get; set; }

        [XmlAttribute("type")]
        public string Type { get; set; }
        [XmlAttribute("control")]
        public string Control { get; set; }
        [XmlAttribute("display")]
        public string Display { get; set; }
        [XmlAttribute("style")]
        public string Style { get; set; }
        /// <summary>
        /// The blank line below does not detach the attribute; it still applies to ListType.
        /// </summary>
        [XmlAttribute("listtype")]

        public string ListType { get; set; }
        [XmlAttribute("multiple")]
        public string Multiple { get; set; }
        [XmlAttribute("context")]
        public string Context { get; set; }

        /// <summary>
        /// The XML attribute names differ from the property names; keep the XmlAttribute strings
        /// when renaming.
        /// </summary>
        [XmlAttribute("listvalueattributekey")]
        public string ListValueSource { get; set; }
        [XmlAttribute("listdisplayattributekey")]
        public string ListDisplaySource { get; set; }

        [XmlAttribute("tagname")]
        public string TagName { get; set; }
    }
}
