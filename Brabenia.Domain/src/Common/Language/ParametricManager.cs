/*
 * Standalone holder for a parameters XML element: a list of T parameters plus acid entries, loaded
 * from and written back to XML through serializers cached per closed generic type. LoadXml
 * deserializes the text and records the source in XmlConfig, while GetXml serializes the current
 * state. Edits made after loading therefore show up in GetXml output, and XmlConfig keeps the
 * loaded text. Name lookups compare case-insensitively with the invariant culture, and typed reads
 * convert the found string through Convert.ChangeType.
 */
using Brabenia.Domain.Cache;
using Brabenia.Domain.Configuration;
using Brabenia.Domain.Configuration.Xml;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Language
{
    [XmlRoot("parameters")]
    public class ParametricManager<T> : IParametricManager<T>,  IXmlConfiguration where T: IParameterBase
    {
        public ParametricManager()
        {
            this.Parameters = new List<T>();
            this.Acids = new List<Acid>();
        }

        [XmlElement("parameter")]
        public List<T> Parameters { get; set; }

        [XmlIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public string? XmlConfig { get; set; }
        private readonly static object syncRoot = new object();

        public static IParametricManager<T> LoadXml(string xml)
        {
            IParametricManager<T>? parameter = null;
            // Keyed on ParametricManager<T> rather than on a subclass, so loading through the
            // non-generic class still yields a ParametricManager<Parameter> instance.
            XmlSerializer serializer = XmlSerializerFactoryCache.GetOrCreate(typeof(ParametricManager<T>));
            using (StringReader reader = new StringReader(xml))
            {
                parameter = (ParametricManager<T>?)serializer.Deserialize(reader);
                parameter.XmlConfig = xml;
            }
            return parameter;
        }

        public string GetXml()
        {
            string xml = null;
            StringBuilder sb = new StringBuilder();
            // Uses the same closed generic type as LoadXml, so the written root stays parameters
            // for both forms.
            XmlSerializer serializer = XmlSerializerFactoryCache.GetOrCreate(typeof(ParametricManager<T>));
            using (StringWriter writer = new StringWriter(sb))
            {
                serializer.Serialize(writer, this);
                xml = sb.ToString();
            }
            return xml;
        }

        [XmlElement("acid")]
        public List<Acid> Acids { get; set; }

        public T GetParameter(string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }
            // Returns the first parameter whose name matches, or default(T) when none does.
            return this.Parameters.Find(p => p.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase));
        }

        public string GetParameterValue(string name, string? defaultValue = null)
        {
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }
            var parameterFound = GetParameter(name);
            // A missing parameter and a parameter with no value both fall back to defaultValue;
            // for example, an absent name with default "30" returns "30".
            return parameterFound?.GetValue() ?? defaultValue;
        }

        public T0 GetParameterValue<T0>(string name, T0 defaultValue = default)
        {
            T0 value = defaultValue;
            string strValue = GetParameterValue(name);
            if (strValue != null)
            {
                // Example: text "2.5" read as double gives 2.5 whatever the thread culture is.
                value = (T0)Convert.ChangeType(strValue, typeof(T0), System.Globalization.CultureInfo.InvariantCulture);
            }
            return value;
        }

        public List<T> GetParameters(string name)
        {
            // Returns every match in list order, so parameters with duplicate names are all kept.
            return this.Parameters.Where(p => p.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase)).ToList();
        }
    }

    /// <summary>
    /// Non-generic form with T fixed to Parameter, under the same parameters root element.
    /// </summary>
    [XmlRoot("parameters")]
    public class ParametricManager : ParametricManager<Parameter>
    {
        public ParametricManager()
        {
        }

        
    }


}
