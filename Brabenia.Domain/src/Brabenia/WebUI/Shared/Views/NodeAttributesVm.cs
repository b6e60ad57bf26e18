using Brabenia.WebUI.Shared.Common;

namespace Brabenia.WebUI.Shared.Views;

/// <summary>
/// Attributes of one node.
/// </summary>
public class NodeAttributesVm
{
    public List<AttributeDto> Attributes { get; set; } = new();
}
