using Brabenia.Domain.Entities;

namespace Brabenia.WebUI.Shared.Views;

/// <summary>
/// A list of nodes.
/// </summary>
public class NodeListVm
{
    public List<MNode> NodeList { get; set; }
}
