namespace Brabenia.WebUI.Shared.AccessControl;

/// <summary>
/// Every role of the role store.
/// </summary>
public class RolesVm
{
    public IList<RoleDto> Roles { get; set; }
}
