/*
 * One attribute definition row with id, keys, name, integer status values, sequence, display name
 * and encryption value.
 */
namespace Brabenia.Domain.Entities;

public class sp_ssSelectPossibleChildAttributesResult
{
    public int iAttributeDefinitionID { get; set; }
    public string? vchrDatatypeKey { get; set; }
    public string? vchrAttributeKey { get; set; }
    public string? vchrName { get; set; }
    public int iActive { get; set; }
    public int iOnNode { get; set; }
    /// <summary>
    /// iSequence is nullable here, unlike in the attribute definitions row.
    /// </summary>
    public int? iSequence { get; set; }
    public string? vchrDisplayName { get; set; }
    public int? iEncrypted { get; set; }
}
