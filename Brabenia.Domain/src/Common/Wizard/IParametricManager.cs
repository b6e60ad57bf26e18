/*
 * The Wizard-namespace holder of a parameter list that renders its XML through GetXml.
 */
namespace Brabenia.Domain.Common.Wizard
{
    public interface IParametricManager<T> : IXmlConfiguration
        where T : IParameterBase
    {
        List<T> Parameters { get; set; }

        string GetXml();
    }
}
