using Brabenia.WebUI.Shared.Authorization;

namespace Brabenia.WebUI.Shared.AccessControl;

/// <summary>
/// The roles and the permissions that can be assigned to them.
/// </summary>
public class AccessControlVm
{
    public AccessControlVm(IList<RoleDto> roles, List<Permissions> permissions)
    {
        Roles = roles;
        Permissions = permissions;
    }

    public IList<RoleDto> Roles { get; set; }
    public List<Permissions> Permissions { get; set; }
}
