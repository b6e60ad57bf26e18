namespace Brabenia.WebUI.Shared.ExploreDatabase;

/// <summary>
/// The node type cards of the explorer.
/// </summary>
public class NodesByTypesVM
{
    public string Color { get; set; }
    public List<NodeTypeDto> Nodes { get; set; }
}
