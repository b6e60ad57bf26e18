/*
 * The Wizard-namespace display manager: Parameter configuration plus a Wizard definition.
 */
namespace Brabenia.Domain.Common.Wizard
{
    public interface IDisplayInfoManager : IConfigurationManager<Parameter>
    {
        Wizard Wizard { get; set; }
    }
}
