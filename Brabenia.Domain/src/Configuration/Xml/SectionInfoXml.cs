/*
 * Specializes XmlInfoManager for the given XML content, passing it the name "secdata".
 */
namespace Brabenia.Domain.Configuration.Xml
{
    internal class SectionInfoXml : XmlInfoManager
    {
        public SectionInfoXml(string xmlContent) : base(xmlContent, "secdata")
        {}
    }
}
