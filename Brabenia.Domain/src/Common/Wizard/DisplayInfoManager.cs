/*
 * Display-information document with root element dspinfo. It extends the base configuration with
 * one wizard element. LoadXml deserializes a string with the cached serializer for this class and
 * keeps the source XML in XmlConfig.
 */
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using Brabenia.Domain.Cache;
using Brabenia.Domain.Common.XPath;

namespace Brabenia.Domain.Common.Wizard;

[XmlRoot("dspinfo")]
public class DisplayInfoManager : ConfigurationBase, IDisplayInfoManager
{
    public DisplayInfoManager() => DerivedType = typeof(DisplayInfoManager);

    [XmlElement("wizard")]
    public Wizard Wizard
    {
        get;
        set;
    }

    public static IDisplayInfoManager LoadXml(string xml)
    {
        IDisplayInfoManager result = null;
        var xmlSerializer = GetSerializer();
        using (var sr = new StringReader(xml))
        {
            result = (IDisplayInfoManager)xmlSerializer.Deserialize(sr);
            result.XmlConfig = xml;
        }

        return result;
    }

    private static XmlSerializer GetSerializer()
    {
        // Inside this method the declaring type is DisplayInfoManager, so the cache is keyed by
        // this class and not by the base.
        var type = MethodBase.GetCurrentMethod()?.DeclaringType;
        return XmlSerializerFactoryCache.GetOrCreate(type);
    }
}
