/*
 * Holds the signed-in user's full name, user name, roles and admin flag.
 */
namespace Brabenia.WebUI.Shared.TopBar;

/// <summary>
/// The signed-in user.
/// </summary>
public class UserInfoVm
{
    public string FullName { get; set; }
    public string UserName { get; set; }
    public string[] Roles { get; set; }
    public bool IsAdmin { get; set; }
}
