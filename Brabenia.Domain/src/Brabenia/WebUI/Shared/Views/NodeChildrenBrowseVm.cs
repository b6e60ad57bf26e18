using Brabenia.WebUI.Shared.Nodes;

namespace Brabenia.WebUI.Shared.Views;

/// <summary>
/// The children of a node.
/// </summary>
public class NodeChildrenBrowseVm
{
    public List<MNodeDto> Children { get; set; } = new();
}
