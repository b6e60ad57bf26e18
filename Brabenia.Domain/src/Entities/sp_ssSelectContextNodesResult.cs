/*
 * One context node row with node, type and class ids and keys, names, link, icon, access control
 * id, display and expire keys and a page number.
 */
namespace Brabenia.Domain.Entities;

public class sp_ssSelectContextNodesResult
{
    public int iNodeID { get; set; }
    public int iTypeID { get; set; }
    public int iClassID { get; set; }
    public string? vchrNodeKey { get; set; }
    public string? vchrTypeKey { get; set; }
    public string? vchrClassKey { get; set; }
    public string? vchrName { get; set; }
    public string? vchrTypeName { get; set; }
    public string? vchrHREF { get; set; }
    public byte iWorkUnit { get; set; }
    public string? vchrIconSRC { get; set; }
    public int iAccessControlID { get; set; }
    public string? vchrDisplayKey { get; set; }
    /// <summary>
    /// iPage and iWorkUnit are non-nullable and default to 0; iWorkUnit, as a byte, holds only 0 to
    /// 255.
    /// </summary>
    public int iPage { get; set; }
    public string? vchrExpireKey { get; set; }
}
