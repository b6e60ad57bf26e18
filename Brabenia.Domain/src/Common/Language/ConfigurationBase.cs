/*
 * Generic base for configuration documents that hold a list of parameter entries of type T, a
 * nested parameters block, acid entries and free element text, all mapped by XmlSerializer.
 * Subclasses set DerivedType in their constructor, and GetXml uses it to fetch the cached
 * serializer for the concrete class, so the output carries that class's root element. Parameter
 * reads match names case-insensitively under the invariant culture, and typed reads convert the
 * found string with Convert.ChangeType. XmlManager is built lazily from this instance on first
 * use.
 */
using Ardalis.GuardClauses;
using Brabenia.Domain.Cache;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Configuration;
using Brabenia.Domain.Configuration.Xml;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json.Serialization;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Language
{
    public abstract class ConfigurationBase<T> : IConfigurationManager<T>, IXmlConfiguration where T : IParameterBase
    {
        protected ConfigurationBase()
        {
            Manager = new ParametricManager<T>();
            Parameters = new List<T>();
            Acids = new List<Acid>();
        }

        /// <summary>
        /// Maps a nested parameters element, kept apart from the parameter elements listed directly
        /// under the root.
        /// </summary>
        [XmlElement("parameters")]
        public ParametricManager<T> Manager { get; set; }

        /// <summary>
        /// This element describes a named parameter that can be substituted into any element area.
        /// </summary>
        [XmlElement("parameter")]
        public List<T> Parameters { get; set; }
        public virtual string GetXml()
        {
            // Without DerivedType there is no concrete type to key the serializer cache on, so
            // GetXml stops here with this message.
            Guard.Against.Null(DerivedType, message: "The DerivedType is null. The DerivedType must be initialized into the constructor of derived class. Please call the DerivedType = typeof(subclass) into the constructor.");

            string xml = null;
            StringBuilder sb = new StringBuilder();
            XmlSerializer serializer = XmlSerializerFactoryCache.GetOrCreate(this.DerivedType);
            using (StringWriter writer = new StringWriter(sb))
            {
                serializer.Serialize(writer, this);
                xml = sb.ToString();
            }
            return xml;
        }

        [XmlElement("acid")]
        public List<Acid> Acids { get; set; }

        protected readonly static object syncRoot = new object();

        protected Type DerivedType { get; set; }

        public List<T> GetParameters(string name)
        {
            return Parameters.Where(p => p.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase)).ToList();
        }

        public T GetParameter(string name)
        {
            // The first match wins, and default(T) comes back when no name matches.
            return Parameters.Find(p => p.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase));
        }

        public string GetParameterValue(string name, string? defaultValue = null)
        {
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            var parameterFound = this.GetParameter(name);
            // Falls back to defaultValue both when the name is missing and when the parameter has
            // no value.
            return parameterFound?.GetValue() ?? defaultValue;
        }

        /// <summary>
        /// Conversion uses Convert.ChangeType with the invariant culture; text that does not fit
        /// TValue throws FormatException or InvalidCastException rather than returning the default.
        /// </summary>
        public TValue GetParameterValue<TValue>(string name, TValue? defaultValue = default(TValue))
        {
            TValue value = defaultValue;
            string strValue = GetParameterValue(name);
            if (strValue != null)
            {
                // Example: stored text "42" read as int gives 42, while an absent parameter leaves
                // defaultValue untouched.
                value = (TValue)Convert.ChangeType(strValue, typeof(TValue), System.Globalization.CultureInfo.InvariantCulture);
            }
            return value;
        }

        [XmlIgnore]
        [JsonIgnore]
        public string? XmlConfig { get; set; }

        [NonSerialized]
        private IXmlInfoManager _xmlManager;

        [XmlIgnore]
        [JsonIgnore]
        protected IXmlInfoManager XmlManager
        {
            get
            {
                if (_xmlManager == null)
                {
                    // Created once on first access from this instance; the setter lets callers
                    // replace it or clear it, and a cleared value is rebuilt on the next read.
                    _xmlManager = XmlInfoManager.CreateXmlConfigurationInfo(this);
                }
                return _xmlManager;
            }
            set => _xmlManager = value;
        }

        public bool ExistsXPath(string xpath)
        {
            return this.XmlManager.ExistsXPath(xpath);
        }

        /// <summary>
        /// Holds the root element's text lines, which GetValue joins with newlines.
        /// </summary>
        [XmlText]
        public virtual string[] ValueText { get; set; }
        public virtual T0 GetValue<T0>(T0 defaultValue = default)
        {
            T0 value = defaultValue;
            string strValue = this.GetValue();
            if (strValue != null)
            {
                value = (T0)Convert.ChangeType(strValue, typeof(T0), System.Globalization.CultureInfo.InvariantCulture);
            }
            return value;
        }
        public virtual string GetValue(string? defaultValue = null)
        {
            // Null or empty element text returns defaultValue.
            return this.GetValueText() ?? defaultValue;
        }
    }
    /// <summary>
    /// Non-generic form with T fixed to Parameter, used as the base of ConfigurationManager,
    /// SectionManager and the other concrete managers.
    /// </summary>
    public abstract class ConfigurationBase : ConfigurationBase<Parameter>
    {
        protected ConfigurationBase()
        {
        }
    }
}
