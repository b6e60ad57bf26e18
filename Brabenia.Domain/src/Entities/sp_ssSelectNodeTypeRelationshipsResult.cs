/*
 * One type row with display name, type and class ids, keys, names, icons, link, display key,
 * search and sequence settings and audit fields.
 */
namespace Brabenia.Domain.Entities;

public class sp_ssSelectNodeTypeRelationshipsResult
{
    public string? vchrDisplayName { get; set; }
    public int iTypeID { get; set; }
    public int iClassID { get; set; }
    public string? vchrTypeKey { get; set; }
    public string? vchrName { get; set; }
    public string? vchrIconSRC { get; set; }
    public string? vchrTreeIconSRC { get; set; }
    public string? vchrHREF { get; set; }
    public string? vchrDisplayKey { get; set; }
    /// <summary>
    /// iWorkUnit, iSearchable, iSearchTarget and iSequence are nullable here, so null must be
    /// handled rather than treated as 0.
    /// </summary>
    public byte? iWorkUnit { get; set; }
    public int? iSearchable { get; set; }
    public int? iSearchTarget { get; set; }
    public int? iSequence { get; set; }
    public int iActive { get; set; }
    public DateTime dtCreated { get; set; }
    public DateTime dtModified { get; set; }
    public int iCreatedByID { get; set; }
    public int iModifiedByID { get; set; }
}
