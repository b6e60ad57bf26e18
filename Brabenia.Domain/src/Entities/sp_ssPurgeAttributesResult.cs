/*
 * Holds one non-nullable int, which reads zero until it is assigned.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_ssPurgeAttributesResult
    {
        public int iAttributeDefinitionID { get; set; }
    }
}
