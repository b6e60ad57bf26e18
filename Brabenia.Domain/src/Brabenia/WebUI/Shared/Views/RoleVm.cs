namespace Brabenia.WebUI.Shared.Views;

/// <summary>
/// The roles of a project.
/// </summary>
public class RoleVm
{
    public List<RoleDto> Roles { get; set; }
}
