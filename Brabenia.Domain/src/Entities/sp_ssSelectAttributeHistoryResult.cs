/*
 * Holds one attribute history row with its identifiers, the value in three forms, audit timestamps
 * and user ids, and the attribute and creator names and keys.
 */
namespace Brabenia.Domain.Entities;

public class sp_ssSelectAttributeHistoryResult
{
    public int iAttributeID { get; set; }
    public int iAttributeDefinitionID { get; set; }
    public int iNodeID { get; set; }
    /// <summary>
    /// The value can come as a short string, a long text or a byte array, and all three are
    /// nullable.
    /// </summary>
    public string? vchrValue { get; set; }
    public string? txtValue { get; set; }
    public byte[]? imgValue { get; set; }
    public int? iEncrypted { get; set; }
    public int iActive { get; set; }
    /// <summary>
    /// dtCreated and dtModified are non-nullable DateTime values, so they default to
    /// DateTime.MinValue on a new instance.
    /// </summary>
    public DateTime dtCreated { get; set; }
    public DateTime dtModified { get; set; }
    public int iCreatedByID { get; set; }
    public int iModifiedByID { get; set; }
    public string vchrAttributeName { get; set; }
    public string vchrCreatedByName { get; set; }
    public string vchrAttributeKey { get; set; }
    public string vchrDatatypeKey { get; set; }
    public int iSearchable { get; set; }
    public int iOnNode { get; set; }
    public int iSequence { get; set; }
}
