/*
 * Specializes XmlInfoManager for the given XML content, passing it the name "javascript".
 */
namespace Brabenia.Domain.Configuration.Xml
{
    internal class DisplayControlInfoXml : XmlInfoManager
    {
        public DisplayControlInfoXml(string xmlContent) : base(xmlContent, "javascript")
        {}
    }
}
