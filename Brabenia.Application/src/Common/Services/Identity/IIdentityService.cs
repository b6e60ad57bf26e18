using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Brabenia.WebUI.Shared.AccessControl;
using Brabenia.WebUI.Shared.Authorization;

namespace Brabenia.Application.Common.Services.Identity
{
  /// <summary>
  /// Reads user names and keeps the roles, each with its set of permissions.
  /// </summary>
  public interface IIdentityService
  {
    Task<string> GetUserNameAsync(string userId);

    Task<IList<RoleDto>> GetRolesAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// Replaces the permission set of the role with the given id.
    /// </summary>
    Task UpdateRolePermissionsAsync(string roleId, Permissions permissions);

    Task CreateRoleAsync(RoleDto role);

    Task UpdateRoleAsync(RoleDto role);

    Task DeleteRoleAsync(string roleId);
  }
}
