using Brabenia.Domain.Cache;
using Brabenia.Domain.Configuration;
using Brabenia.Domain.Configuration.Xml;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Language
{
    /// <summary>
    /// This file defines the basic attribute settings for a host element. This is a generic configuration
    /// file that can be referenced by the "actioninfo key" attribute for the host element.
    /// </summary>
    [XmlRoot("configuration")]
    public class ConfigurationManager : ConfigurationBase
    {
        /// <summary>
        /// Sets DerivedType so GetXml writes a "configuration" root.
        /// </summary>
        public ConfigurationManager()
        {
            this.DerivedType = typeof(ConfigurationManager);
        }

        /// <summary>
        /// Stores the source XML in XmlConfig; a null deserialization result throws
        /// NullReferenceException on that assignment.
        /// </summary>
        public static IConfigurationManager<Parameter> LoadXml(string xml)
        {
            IConfigurationManager<Parameter>? paramenter = null;
            XmlSerializer serializer = GetSerializer();
            using (StringReader reader = new StringReader(xml))
            {

                paramenter = (IConfigurationManager<Parameter>?)serializer.Deserialize(reader);
                paramenter.XmlConfig = xml;
            }
            return paramenter;
        }

        /// <summary>
        /// Resolves to ConfigurationManager, giving a serializer for the "configuration" root.
        /// </summary>
        private static XmlSerializer GetSerializer()
        {
            var declaringType = MethodBase.GetCurrentMethod()?.DeclaringType;
            return XmlSerializerFactoryCache.GetOrCreate(declaringType);
        }
    }
}
