/*
 * Specializes XmlInfoManager for the given XML content, passing it the name "dspinfo".
 */
namespace Brabenia.Domain.Configuration.Xml
{
    internal class DisplayInfoXml : XmlInfoManager
    {
        public DisplayInfoXml(string xmlContent) : base(xmlContent, "dspinfo")
        {}
    }
}
