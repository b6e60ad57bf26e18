/*
 * Describes one child type row with type and class ids, keys, names, icons, link, search and
 * sequence settings, audit fields and the child, parent and nesting definition ids.
 */
namespace Brabenia.Domain.Entities;

public class sp_ssSelectChildTypesResult
{
    public int iTypeID { get; set; }
    public int iClassID { get; set; }
    public string? vchrTypeKey { get; set; }
    public string? vchrName { get; set; }
    public string? vchrIconSRC { get; set; }
    public string? vchrTreeIconSRC { get; set; }
    public string? vchrHREF { get; set; }
    public string? vchrDisplayKey { get; set; }
    /// <summary>
    /// iWorkUnit, iSearchable, iSearchTarget and iSequence are nullable here, unlike in the node
    /// row classes, so callers must handle null rather than assume 0.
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
    /// <summary>
    /// iChildtypeID, iParentTypeID and iNestingDefinitionID are non-nullable ints that default to
    /// 0.
    /// </summary>
    public int iChildtypeID { get; set; }
    public int iParentTypeID { get; set; }
    public int iNestingDefinitionID { get; set; }
    public string? vchrDisplayName { get; set; }
}
