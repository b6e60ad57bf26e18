using Brabenia.Domain.Security;

namespace Brabenia.WebUI.Shared.ExploreDatabase;

/// <summary>
/// Card for one node type.
/// </summary>
public class NodeTypeDto : IAccessControl
{
    public string Key { get; set; }
    public string Title { get; set; }
    public string Url { get; set; }
    public int Acid { get; set; }
    public string Color { get; set; }
}
