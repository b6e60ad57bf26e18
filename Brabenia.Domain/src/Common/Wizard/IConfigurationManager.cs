/*
 * The Wizard-namespace configuration manager: it holds parameters and their ParametricManager,
 * renders XML, and finds parameters by name.
 */
namespace Brabenia.Domain.Common.Wizard
{
    public interface IConfigurationManager<T> : IXmlConfiguration
        where T : IParameterBase
    {
        List<T> Parameters { get; set; }

        ParametricManager<T> Manager { get; set; }

        string GetXml();

        List<T> GetParameters(string name);
    }
}
