/*
 * A Parameter configuration manager that also carries a Wizard definition.
 */
namespace Brabenia.Domain.Common.Language
{
    public interface IDisplayInfoManager : IConfigurationManager<Parameter>
    {
        Wizard Wizard { get; set; }
    }
}
