/*
 * Extends IDefinition with a settable integer Oid that identifies the definition.
 */
namespace Brabenia.Domain.Common
{
    public interface IDefinitionOid : IDefinition
    {
        int Oid { get; set; }
    }
}
