namespace Brabenia.WebUI.Shared.Authorization;

/// <summary>
/// Permissions a role can hold on the access-control pages; a role's set combines them.
/// </summary>
[Flags]
public enum Permissions
{
    None = 0,
    ViewAccessControl = 1,
    ConfigureAccessControl = 2
}
