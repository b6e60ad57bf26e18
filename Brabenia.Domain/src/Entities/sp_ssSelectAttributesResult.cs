/*
 * Carries one attribute of a node with its definition ids, key, name, two sequences and its value
 * as a string.
 */
namespace Brabenia.Domain.Entities;

/// <summary>
/// Select the attributes associated with the given node
/// </summary>
public class sp_ssSelectAttributesResult
{
    public int? iNodeID { get; set; }
    public int? iAttributeDefinitionID { get; set; }
    public int? iTypeAttributeDefinitionID { get; set; }
    public string? vchrAttributeKey { get; set; }
    public string? vchrName { get; set; }
    public int? iNodeSequence { get; set; }
    public int? iAttributeSequence { get; set; }
    /// <summary>
    /// iEncrypted is the only non-nullable member and defaults to 0; every other field may be null.
    /// </summary>
    public int iEncrypted { get; set; }
    public string? vchrValue { get; set; }
}
