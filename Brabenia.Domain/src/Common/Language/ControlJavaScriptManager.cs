/*
 * Configuration document rooted at the javascript XML element, holding Parameter entries through
 * ConfigurationBase. LoadXml deserializes a string with the serializer cached for this class and
 * stores the source text in XmlConfig.
 */
using Brabenia.Domain.Cache;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Configuration;
using Brabenia.Domain.Configuration.Xml;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Language
{
    [XmlRoot("javascript")]
    public class ControlJavaScriptManager : ConfigurationBase
    {
        public ControlJavaScriptManager()
        {
            this.DerivedType = typeof(ControlJavaScriptManager);
        }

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

        private static XmlSerializer GetSerializer()
        {
            // DeclaringType here is ControlJavaScriptManager itself, so the cache key is this
            // class and the expected root element is javascript.
            var declaringType = MethodBase.GetCurrentMethod()?.DeclaringType;
            return XmlSerializerFactoryCache.GetOrCreate(declaringType);
        }
    }
}
