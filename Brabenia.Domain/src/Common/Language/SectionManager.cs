/*
 * Configuration document rooted at secdata, holding Parameter entries through ConfigurationBase.
 * LoadXml parses the text with the serializer cached for this class and keeps the source in
 * XmlConfig.
 */
using Brabenia.Domain.Cache;
using Brabenia.Domain.Configuration;
using Brabenia.Domain.Configuration.Xml;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Language
{
    [XmlRoot("secdata")]
    public class SectionManager : ConfigurationBase
    {
        public SectionManager()
        {
            // Needed so ConfigurationBase.GetXml passes its DerivedType guard and serializes with
            // the secdata root of this class.
            this.DerivedType = typeof(SectionManager);
        }

        public static IConfigurationManager<Parameter> LoadXml(string xml)
        {
            IConfigurationManager<Parameter>? paramenter = null;
            XmlSerializer serializer = GetSerializer();
            using (StringReader reader = new StringReader(xml))
            {
                paramenter = (IConfigurationManager<Parameter>?) serializer.Deserialize(reader);
                paramenter.XmlConfig = xml;
            }
            return paramenter;
        }

        private static XmlSerializer GetSerializer()
        {
            var declaringType = MethodBase.GetCurrentMethod()?.DeclaringType;
            return XmlSerializerFactoryCache.GetOrCreate(declaringType);
        }
    }
}
