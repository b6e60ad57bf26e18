/*
 * Reads named parameter values or XPath results, as strings or typed, falling back to the given
 * default. descendantXName selects which element is searched and defaults to 'parameter'.
 */
namespace Brabenia.Domain.Common
{
    public interface IXmlParameters
    {
        string GetParameterValue(string name, string defaultValue = null, string descendantXName = "parameter");

        T GetParameterValue<T>(string name, T defaultValue = default, string descendantXName = "parameter");

        string GetXPathValue(string xPath, string defaultValue = null);

        T GetXPathValue<T>(string xPath, T defaultValue = default);
    }
}
