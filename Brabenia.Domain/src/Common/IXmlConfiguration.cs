/*
 * A type whose configuration is held as an XML string in XmlConfig.
 */
namespace Brabenia.Domain.Common
{
    public interface IXmlConfiguration
    {
        string XmlConfig { get; set; }
    }
}
