/*
 * Specializes XmlInfoManager for the given XML content, passing it the name "actioninfo".
 */
namespace Brabenia.Domain.Configuration.Xml
{
    internal class ActionInfoXml : XmlInfoManager
    {
        public ActionInfoXml(string xmlContent) : base(xmlContent, "actioninfo")
        { }
    }
}
