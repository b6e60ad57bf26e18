using Brabenia.Domain.Cache;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Configuration;
using Brabenia.Domain.Configuration.Xml;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Language
{
    /// <summary>
    /// Represent a name/value pair and its properties collection. that can be substituted into any element area and accessed under a key attribute.
    /// </summary>
    [XmlRoot("parameter")]
    public class Parameter : IParameterBase, IXmlConfiguration
    {
        /// <summary>
        /// Child lists start empty so lookups and adds never hit null.
        /// </summary>
        public Parameter()
        {
            this.Attributes = new List<Attribute>();
            this.Conditions = new List<Condition>();
            this.Catalogs = new List<Catalog>();
            this.Lookups = new List<Lookup>();
        }
        [XmlAttribute("name")]
        public virtual string Name { get; set; }


        /// <summary>
        /// This attribute specifies an identifier to key individual parameters for retrieval.
        /// </summary>
        [XmlAttribute("key")]
        public string Key { get; set; }

        [XmlAttribute("attributekey")]
        public string AttributeKey { get; set; }
        [XmlAttribute("datatype")]
        public string DataType { get; set; }

        [XmlAttribute("alias")]
        public string Alias { get; set; }

        [XmlAttribute("type")]
        public virtual string Type { get; set; }

        [XmlAttribute("typesource")]
        public string TypeSource { get; set; }

        /// <summary>
        /// GetValue prefers this attribute over element text; an empty string here still wins over
        /// text.
        /// </summary>
        [XmlAttribute("value")]
        public virtual string Value { get; set; }

        /// <summary>
        /// Every text node of the element, in order; GetValueText joins them with
        /// Environment.NewLine.
        /// </summary>
        [XmlText]
        public virtual string[] ValueText { get; set; }

        [XmlAttribute("operator")]
        public virtual string Operator { get; set; }
        [XmlAttribute("enabled")]
        public virtual string Enabled { get; set; }
        [XmlAttribute("editable")]
        public virtual string Editable { get; set; }
        [XmlAttribute("visible")]
        public virtual string Visible { get; set; }
        [XmlAttribute("required")]
        public virtual string Required { get; set; }
        /// <summary>
        /// This attribute specifies additional fomatting information for the value. This might
        /// be used to specify a pattern on which the value is formatted.
        /// </summary>
        [XmlAttribute("format")]
        public virtual string Format { get; set; }

        /// <summary>
        /// This element describes an attribute name/value pair, which is appended to the property
        /// collection referenced by a Host element.
        /// </summary>
        [XmlElement("attribute")]
        public List<Attribute> Attributes { get; set; }

        /// <summary>
        /// This element describes additional parameters that are referenced by the host parameter
        /// element. This element is appended to the host element and describes a test condition
        /// to be performed.
        /// </summary>
        [XmlElement("condition")]
        public List<Condition> Conditions { get; set; }

        [XmlElement("catalog")]
        public List<Catalog> Catalogs { get; set; }

        [XmlElement("lookup")]
        public List<Lookup> Lookups { get; set; }

        [XmlElement("command")]
        public Command Command { get; set; }

        [XmlElement("acid")]
        public Acid Acid { get; set; }

        /// <summary>
        /// Null text leaves the default; other text is converted with Convert.ChangeType using the
        /// invariant culture and throws on mismatch.
        /// </summary>
        public virtual T GetValue<T>(T defaultValue = default)
        {
            T value = defaultValue;
            string strValue = this.GetValue();
            if (strValue != null)
            {
                value = (T)Convert.ChangeType(strValue, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
            }
            return value;
        }
        /// <summary>
        /// Precedence is the value attribute, then the joined element text, then the default.
        /// </summary>
        public virtual string GetValue(string? defaultValue = null)
        {
            return Value ?? this.GetValueText() ?? defaultValue;
        }

        /// <summary>
        /// Owner reference, used by xpathlocal conditions to find XML; excluded from XML and JSON
        /// so the tree does not serialize a cycle.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public IParameterBase? Container { get; set; }

        


        [XmlIgnore]
        [JsonIgnore]
        public string? XmlConfig { get; set; }

        public virtual void Print()
        {
        }

        public string? GetAttributeValue(string name, string? defaultValue = null)
        {
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            // Names compare ignoring case and null names are skipped; the first match wins when
            // names repeat.
            var attribute = Attributes.Find(a => a.Name != null && a.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase));
            return attribute?.GetValue() ?? defaultValue;
        }

        /// <summary>
        /// Missing attributes give the default; a found value that does not convert throws.
        /// </summary>
        public T GetAttributeValue<T>(string name, T? defaultValue = default)
        {
            T value = defaultValue;
            string strValue = this.GetAttributeValue(name);
            if (strValue != null)
            {
                value = (T)Convert.ChangeType(strValue, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
            }
            return value;
        }

        public List<Attribute> GetAttributes(string name)
        {
            return this.Attributes.Where(a => a.Name != null && a.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase)).ToList();
        }

        public Attribute? GetAttribute(string name)
        {
            return Attributes.Find(a => a.Name != null && a.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Creates the attribute by name if absent and stores the value as text; a null value
        /// clears it.
        /// </summary>
        public void SetAttributeValue(string key, object value)
        {
            var element = GetOrAddAttribute(key);
            if (element.Value != value?.ToString()) element.Value = value?.ToString();
        }
        public Attribute GetOrAddAttribute(string name)
        {
            var element = GetAttribute(name);
            if (element == null)
            {
                // The new attribute is keyed by Name, which is what GetAttribute searches, not
                // Key.
                element = new Attribute() { Name = name };
                this.Attributes.Add(element);
            }
            return element;
        }

        /// <summary>
        /// Gets the XML for this object.
        /// </summary>
        /// <returns>A string containing the XML source serialized.</returns>
        public string GetXml()
        {
            return this.ToXml();
        }

        /// <summary>
        /// Reset XMLManager instance and XmlConfig in order to create and read xmlconfig again.
        /// </summary>
        public void ResetXmlManager()
        {
            this._xmlManager = null;
            this.XmlConfig = null;
        }

        [NonSerialized]
        private IXmlInfoManager? _xmlManager;

        [XmlIgnore]
        [JsonIgnore]
        public IXmlInfoManager XmlManager
        {
            // Uses XmlConfig when it holds loaded text, otherwise serializes this object first;
            // the result is cached until ResetXmlManager.
            get
            {
                if (_xmlManager == null)
                {
                    if (!XmlConfig.IsUseful())
                        XmlConfig = GetXml();
                    _xmlManager = XmlInfoManager.CreateXmlConfigurationInfo(this);
                }
                return _xmlManager;
            }
        }
    }
}
