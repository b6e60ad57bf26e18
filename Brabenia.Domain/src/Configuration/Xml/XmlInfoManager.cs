/*
 * Reads configuration values from an XML string held in Xml. The string is parsed into an
 * XDocument on first access and cached. The static factories choose a concrete manager from the
 * configuration object. Parameter lookups scan descendant elements, by default "parameter", whose
 * name attribute matches. Each match yields its value attribute or, failing that, its inner text,
 * converted with the invariant culture. XPath lookups are evaluated from the root element. Because
 * the parsed document is cached, Xml must hold its final content before the first lookup; a later
 * change to Xml is not seen.
 */
using System.Xml.Linq;
using System.Xml.XPath;

using Brabenia.Domain;
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Security;

namespace Brabenia.Domain.Configuration.Xml;

    /// <summary>
    ///   . Base class to manage configuration informations (XML)
    /// </summary>
    public abstract class XmlInfoManager: IXmlInfoManager
    {
        private XDocument _xmlDoc;

        /// <summary>
        /// Used in place of Xml when Xml is null or whitespace, so lookups parse a single empty
        /// root and return their defaults instead of failing.
        /// </summary>
        public string DefaultRootTag { get; protected set; }= "<root />";

        protected XmlInfoManager() {}

        protected XmlInfoManager(string xml, string rootTag = null)
        {
            Xml = xml;
            // For example, rootTag "dspinfo" gives "<dspinfo />", and null gives "<root />".
            DefaultRootTag = "<" + (rootTag ?? "root") + " />";
        }

        /// <summary>
        /// Each type check is tried in turn and the first match picks the manager. A null entity
        /// throws ArgumentNullException, and any other type throws NotSupportedException.
        /// </summary>
        public static XmlInfoManager CreateXmlInfo<TEntity>(TEntity entity)
            where TEntity : IXmlConfiguration
        {
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            // Try to recognize the concrete type and return it

            return entity is MDisplay ? new DisplayInfoXml(entity.XmlConfig) :
                entity is MDisplayControl ? new DisplayControlInfoXml(entity.XmlConfig) :
                entity is MActionInfo ? new ActionInfoXml(entity.XmlConfig) :
                entity is MSection ? new SectionInfoXml(entity.XmlConfig) :
                throw new NotSupportedException();
        }

        /// <summary>
        /// Always builds a ConfigurationInfoXml, whatever the configuration's type. A null argument
        /// fails on the XmlConfig access.
        /// </summary>
        public static XmlInfoManager CreateXmlConfigurationInfo(IXmlConfiguration xmlConfiguration, string rootTag = null)
        {
            return new ConfigurationInfoXml(xmlConfiguration.XmlConfig, rootTag);
        }

        public string Xml { get; protected set; }

        private XDocument XmlInfoDoc
        {
            get
            {
                string xml = string.IsNullOrWhiteSpace(Xml) ? DefaultRootTag : Xml;
                // Parses once and keeps the result. Malformed XML throws from XDocument.Parse on
                // this first access, not in the constructor.
                _xmlDoc ??= XDocument.Parse(xml);
                return _xmlDoc;
            }
            set => _xmlDoc = value;
        }

        #region IXMLInfoManager implementation

        public string GetParameterValue(string name, string defaultValue = null
                                        , string descendantXName = "parameter")
        {
            return GetParameterValue<string>(name, defaultValue, descendantXName);
        }

        public List<string> GetParameterValues(string name, string descendantXName = "parameter"
                                , string attributeDiscriminatorXName = "name")
        {
            return GetParameterValues<string>(name, descendantXName, attributeDiscriminatorXName);
        }

        public List<T> GetParameterValues<T>(string name, string descendantXName = "parameter"
                                             , string attributeDiscriminatorXName = "name")
        {
            List<T> result = [];
            Type type = typeof(T);
            XDocument doc = XmlInfoDoc;

            var paras = doc.Descendants(descendantXName)
                            .Where(p => p.Attribute(attributeDiscriminatorXName ?? "name")?.Value == name);
            var paraValues = paras.Select(par => par.Attribute("value")?.Value ?? par.Value);

            if (paraValues.Any())
            {
                foreach (string v in paraValues)
                {
                    if (v != null)
                    {
                        T convertedValue = (T)Convert.ChangeType(v, type, System.Globalization.CultureInfo.InvariantCulture);
                        result.Add(convertedValue);
                    }
                }
            }

            return result;
        }




        /// <summary>
        /// Only the first matching element is used, and the discriminator is always the "name"
        /// attribute. When nothing matches and the root is "actioninfo" or "dspinfo", an attribute
        /// of that name on the root is used instead. For example, &lt;actioninfo display="x"/&gt;
        /// read with name "display" gives "x".
        /// </summary>
        public T GetParameterValue<T>(string name, T defaultValue = default, string descendantXName = "parameter")
        {
            T convertedParaValue = default;
            XDocument doc = XmlInfoDoc;
            XElement value = doc.Descendants(descendantXName)
                            .FirstOrDefault(p => p.Attribute("name")?.Value == name);
            string paraValue = null;

            if (value != null)
            {
                paraValue = value.Attribute("value")?.Value ?? value.Value;
            }

            if (paraValue == null && doc.Root?.Name == "actioninfo" && doc.Root.HasAttributes)
            {
                paraValue = doc.Root.Attribute(name)?.Value;
            }

            if (paraValue == null && doc.Root?.Name == "dspinfo" && doc.Root.HasAttributes)
            {
                paraValue = doc.Root.Attribute(name)?.Value;
            }

            if (paraValue != null)
            {
                // The invariant culture makes "1.5" read as 1.5 whatever the thread culture. A
                // value that does not fit T throws rather than returning the default.
                convertedParaValue = (T)Convert.ChangeType(paraValue, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                convertedParaValue = defaultValue;
            }

            return convertedParaValue ?? defaultValue;
        }

        public string GetXPathValue(string xPath, string defaultValue = null)
        {
            return GetXPathValue<string>(xPath, defaultValue);
        }

        /// <summary>
        /// XPathEvaluate gives either a node sequence or a scalar. For a sequence only the first
        /// item counts: an element yields its value attribute or text, and an attribute yields its
        /// value. A string, double or bool scalar is used as it is. Anything else, including an
        /// empty sequence, yields defaultValue. For example, "count(parameter)" returns the double
        /// 3, which becomes 3 when T is int.
        /// </summary>
        public T GetXPathValue<T>(string xPath, T defaultValue = default)
        {
            T convertedParaValue = default;
            object result = GetXPathResult(xPath);

            if (result != null)
            {
                object paraValue = null;
                // XPathEvaluate returns either a node sequence or a scalar; a scalar such as a
                // count() or string() result is used as it is.
                object firstElement = result is IEnumerable<object> nodes ? nodes.FirstOrDefault() : result;

                switch (firstElement)
                {
                    case XElement element:
                        paraValue = element.Attribute("value")?.Value ?? element.Value;
                        break;
                    case XAttribute attribute:
                        paraValue = attribute.Value;
                        break;
                    case string stringValue:
                        paraValue = stringValue;
                        break;
                    case double d:
                        paraValue = d;
                        break;
                    case bool b:
                        paraValue = b;
                        break;
                    default:
                        break;
                }

                if (paraValue != null)
                {
                    convertedParaValue = (T)Convert.ChangeType(paraValue, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    convertedParaValue = defaultValue;
                }
            }

            return convertedParaValue ?? defaultValue;
        }

        /// <summary>
        /// True only for a non-empty node sequence. A scalar expression such as count() returns a
        /// double, not a sequence, so it gives false even when it is non-zero.
        /// </summary>
        public bool ExistsXPath(string xPath)
        {
            var res = GetXPathResult(xPath);
            return (res as IEnumerable<object>)?.Any() ?? false;
        }

        /// <summary>
        /// The path is evaluated with the root element as context, so a relative path like
        /// "parameter" matches the root's children.
        /// </summary>
        private object GetXPathResult(string xPath)
        {
            XDocument doc = XmlInfoDoc;
            return doc.Root?.XPathEvaluate(xPath);
        }


        #endregion
    }
