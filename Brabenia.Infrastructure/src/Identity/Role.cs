using Brabenia.WebUI.Shared.Authorization;
using Microsoft.AspNetCore.Identity;

namespace Brabenia.Infrastructure.Identity;

/// <summary>
/// A role of the identity store with the set of permissions it grants.
/// </summary>
public class Role : IdentityRole
{
    public Permissions Permissions { get; set; }
}
