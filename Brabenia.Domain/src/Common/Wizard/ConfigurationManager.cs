/*
 * Root configuration document with element name configuration. LoadXml deserializes a string with
 * the cached serializer for this class and keeps the source text in XmlConfig. The constructor
 * sets DerivedType so GetXml writes the same type back.
 */
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using Brabenia.Domain.Cache;

namespace Brabenia.Domain.Common.Wizard;

[XmlRoot("configuration")]
public class ConfigurationManager : ConfigurationBase
{
    public ConfigurationManager() => DerivedType = typeof(ConfigurationManager);

    public static IConfigurationManager<Parameter> LoadXml(string xml)
    {
        IConfigurationManager<Parameter> result = null;
        var xmlSerializer = GetSerializer();
        using (var sr = new StringReader(xml))
        {
            result = (IConfigurationManager<Parameter>)xmlSerializer.Deserialize(sr);
            result.XmlConfig = xml;
        }

        return result;
    }

    private static XmlSerializer GetSerializer()
    {
        // Inside this method the declaring type is ConfigurationManager, so the cache key is this
        // class.
        var type = MethodBase.GetCurrentMethod()?.DeclaringType;
        return XmlSerializerFactoryCache.GetOrCreate(type);
    }
}
