/*
 * Extends IDefinition with a settable string Key that identifies the definition.
 */
namespace Brabenia.Domain.Common
{
    public interface IDefinitionKey : IDefinition
    {
        string Key { get; set; }
    }
}
