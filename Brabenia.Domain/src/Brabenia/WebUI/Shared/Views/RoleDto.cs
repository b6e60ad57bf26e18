namespace Brabenia.WebUI.Shared.Views;

/// <summary>
/// A project role and the user who holds it.
/// </summary>
public class RoleDto
{
    public int RoleOid { get; set; }
    public string RoleName { get; set; }
    public int UserOid { get; set; }
    public string UserName { get; set; }
}
