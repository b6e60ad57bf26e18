/*
 * Holds a list of parameters together with their ParametricManager, renders them to XML, and finds
 * parameters by name. The value getters take a default to fall back on.
 */
namespace Brabenia.Domain.Common.Language
{
    public interface IConfigurationManager<T> : IXmlConfiguration
        where T : IParameterBase
    {
        List<T> Parameters { get; set; }

        ParametricManager<T> Manager { get; set; }

        string GetXml();

        /// <summary>
        /// Returns every parameter with the given name, while GetParameter returns a single one.
        /// </summary>
        List<T> GetParameters(string name);

        T GetParameter(string name);

        TValue GetParameterValue<TValue>(string name, TValue defaultValue = default);

        string GetParameterValue(string name, string defaultValue = null);


        string[] ValueText { get; set; }

        T0 GetValue<T0>(T0 defaultValue = default);

        string GetValue(string defaultValue = null);
    }
}
