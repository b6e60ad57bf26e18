/*
 * Queries the XML held in Xml. It tests whether an XPath matches, and reads one or all values of
 * named descendant elements, by default 'parameter' elements told apart by their 'name' attribute.
 * It also reads XPath results as strings or typed, falling back to defaults.
 */
namespace Brabenia.Domain.Configuration.Xml
{
    public interface IXmlInfoManager
    {
        string DefaultRootTag { get; }

        string Xml { get; }

        bool ExistsXPath(string xPath);

        string GetParameterValue(string name, string defaultValue = null, string descendantXName = "parameter");

        T GetParameterValue<T>(string name, T defaultValue = default, string descendantXName = "parameter");

        List<string> GetParameterValues(string name, string descendantXName = "parameter", string attributeDiscriminatorXName = "name");

        List<T> GetParameterValues<T>(string name, string descendantXName = "parameter", string attributeDiscriminatorXName = "name");

        string GetXPathValue(string xPath, string defaultValue = null);

        T GetXPathValue<T>(string xPath, T defaultValue = default);
    }
}
