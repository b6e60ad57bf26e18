/*
 * Same field list as the possible child attributes row: iAttributeDefinitionID, iActive and
 * iOnNode are non-nullable, while iSequence and iEncrypted may be null.
 */
namespace Brabenia.Domain.Entities;

public class sp_ssSelectPossibleChildAttributes_AlphaResult
{
    public int iAttributeDefinitionID { get; set; }
    public string? vchrDatatypeKey { get; set; }
    public string? vchrAttributeKey { get; set; }
    public string? vchrName { get; set; }
    public int iActive { get; set; }
    public int iOnNode { get; set; }
    public int? iSequence { get; set; }
    public string? vchrDisplayName { get; set; }
    public int? iEncrypted { get; set; }
}
