using Brabenia.WebUI.Shared.Authorization;

namespace Brabenia.WebUI.Shared.AccessControl;

/// <summary>
/// A role of the role store, with the permissions granted to it.
/// </summary>
public class RoleDto
{
    public string Id { get; set; }
    public string Name { get; set; }
    public Permissions Permissions { get; set; }
}
