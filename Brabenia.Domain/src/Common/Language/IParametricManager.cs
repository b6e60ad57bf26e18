/*
 * Holds a list of T parameters and renders them to XML through GetXml.
 */
namespace Brabenia.Domain.Common.Language
{
    public interface IParametricManager<T> : IXmlConfiguration
        where T : IParameterBase
    {
        List<T> Parameters { get; set; }

        string GetXml();
    }
}
