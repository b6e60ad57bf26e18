/*
 * One child node row with its nesting and node ids, key, name, type and class details, icons, link
 * and audit fields.
 */
namespace Brabenia.Domain.Entities;

public class sp_ssSelectChildNodesByTypeKeyResult
{
    public int iNestingID { get; set; }
    public int iNodeID { get; set; }
    public string? vchrNodeKey { get; set; }
    public int iTypeID { get; set; }
    public string? vchrName { get; set; }
    public int iActive { get; set; }
    public int iAccessControlID { get; set; }
    public DateTime dtCreated { get; set; }
    public DateTime dtModified { get; set; }
    public int iCreatedByID { get; set; }
    public int iModifiedByID { get; set; }
    public int iClassID { get; set; }
    /// <summary>
    /// vchrTypeKey, vchrTypeName, vchrClassKey and vchrClassName are declared non-nullable strings,
    /// yet a new instance holds null in them until they are assigned.
    /// </summary>
    public string vchrTypeKey { get; set; }
    public string vchrTypeName { get; set; }
    public string? vchrIconSRC { get; set; }
    public string? vchrTreeIconSRC { get; set; }
    public string? vchrHREF { get; set; }
    /// <summary>
    /// iWorkUnit is a byte, so it can only hold 0 to 255.
    /// </summary>
    public byte iWorkUnit { get; set; }
    public int iSearchable { get; set; }
    public int iSearchTarget { get; set; }
    public string vchrClassKey { get; set; }
    public string vchrClassName { get; set; }
}
