namespace Brabenia.WebUI.Shared.Common;

/// <summary>
/// A node with its attributes; the dates are text.
/// </summary>
public class NodeVM
{
    public int Oid { get; set; }
    public string UniqueKey { get; set; }
    public string Name { get; set; }
    public string TypeKey { get; set; }
    public string TypeName { get; set; }
    public string Icon { get; set; }
    public string Created { get; set; }
    public string Modified { get; set; }
    public string ModifiedUser { get; set; }
    public List<AttributeDto> Attributes { get; set; } = new();
}
