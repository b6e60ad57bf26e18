/*
 * Links a parent node to a child node through a nesting id, with names for both and a display
 * name.
 */
namespace Brabenia.Domain.Entities;

public class sp_ssSelectParentTypeChildNodesResult
{
    public int iNestingID { get; set; }
    public string? vchrDisplayName { get; set; }
    public int iParentNodeID { get; set; }
    public string? vchrParentName { get; set; }
    public int iChildNodeID { get; set; }
    public string? vchrChildName { get; set; }
}
