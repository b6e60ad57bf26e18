using Brabenia.WebUI.Shared.Common;

namespace Brabenia.WebUI.Shared.Views;

/// <summary>
/// Several nodes, each with its attributes.
/// </summary>
public class NodesAttributesVm
{
    public List<NodeVM> Nodes { get; set; } = new();
}
