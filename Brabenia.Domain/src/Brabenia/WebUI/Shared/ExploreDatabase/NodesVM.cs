using Brabenia.WebUI.Shared.Nodes;

namespace Brabenia.WebUI.Shared.ExploreDatabase;

/// <summary>
/// A page of nodes with the total count, or the title of a type section.
/// </summary>
public class NodesVM
{
    public int TotalItems { get; set; }
    public List<MNodeDto> Types { get; set; }
    public string TypeName { get; set; }
    public string Description { get; set; }
}
