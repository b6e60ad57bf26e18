/*
 * Describes one attribute definition row with its keys, name, integer status values, type
 * attribute id and sequence.
 */
namespace Brabenia.Domain.Entities;

public class sp_ssSelectAttributeDefinitionsResult
{
    public int iAttributeDefinitionID { get; set; }
    public string vchrDatatypeKey { get; set; }
    public string vchrAttributeKey { get; set; }
    public string vchrName { get; set; }
    public int iActive { get; set; }
    public int iOnNode { get; set; }
    public int iTypeAttributeDefinitionID { get; set; }
    public int iSequence { get; set; }
    /// <summary>
    /// Only vchrDisplayName and iEncrypted are nullable, so only these two can hold null.
    /// </summary>
    public string? vchrDisplayName { get; set; }
    public int? iEncrypted { get; set; }
}
