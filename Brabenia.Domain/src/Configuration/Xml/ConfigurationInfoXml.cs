
/*
 * A thin subclass of XmlInfoManager that passes the XML content and root tag unchanged to its
 * base.
 */
namespace Brabenia.Domain.Configuration.Xml;

/// <summary>
/// 系统配置
/// </summary>
internal class ConfigurationInfoXml : XmlInfoManager
{
    public ConfigurationInfoXml(string xmlContent, string rootTag) : base(xmlContent, rootTag)
    {
    }
}
