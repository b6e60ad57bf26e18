/*
 * Answers user-name lookups from the node table and manages roles through RoleManager. Updates and
 * deletes first load the role by id. A missing role and a failed IdentityResult are both turned
 * into a ValidationException, so callers handle one kind of error.
 */
using Brabenia.Application.Common.Exceptions;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.Domain.Common;
using Brabenia.Infrastructure.Data;
using Brabenia.WebUI.Shared.AccessControl;
using Brabenia.WebUI.Shared.Authorization;
using FluentValidation.Results;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;

namespace Brabenia.Infrastructure.Identity;

/// <summary>
/// User names come from the user nodes; roles and their permissions are kept in the identity
/// role store of the same database.
/// </summary>
public class IdentityService : IIdentityService
{
    private readonly BrabeniaDbContext _context;
    private readonly RoleManager<Role> _roleManager;

    public IdentityService(BrabeniaDbContext context, RoleManager<Role> roleManager)
    {
        _context = context;
        _roleManager = roleManager;
    }

    public async Task<string> GetUserNameAsync(string userId)
    {
        // Matches the user id against the smart key of USER_PUBLIC nodes only; returns the first
        // match's name, or null when nothing matches.
        return await _context.SsNodes.Where(n => n.SmartKey == userId && n.Type.Key == nameof(Definitions.TypeKey.USER_PUBLIC))
            .Select(n => n.Name).FirstOrDefaultAsync();
    }

    public async Task<IList<RoleDto>> GetRolesAsync(CancellationToken cancellationToken = default)
    {
        // Roles are ordered by name and projected inside the query, so each role's permissions
        // come back with it.
        return await _roleManager.Roles.OrderBy(r => r.Name)
            .Select(r => new RoleDto { Id = r.Id, Name = r.Name, Permissions = r.Permissions })
            .ToListAsync(cancellationToken);
    }

    public async Task CreateRoleAsync(RoleDto role)
    {
        Check(await _roleManager.CreateAsync(new Role { Name = role.Name, Permissions = role.Permissions }));
    }

    public async Task UpdateRoleAsync(RoleDto role)
    {
        // FindAsync throws before anything is changed when the id is unknown, so the update never
        // receives a null role.
        var entity = await FindAsync(role.Id);
        entity.Name = role.Name;
        entity.Permissions = role.Permissions;
        Check(await _roleManager.UpdateAsync(entity));
    }

    public async Task UpdateRolePermissionsAsync(string roleId, Permissions permissions)
    {
        var entity = await FindAsync(roleId);
        entity.Permissions = permissions;
        Check(await _roleManager.UpdateAsync(entity));
    }

    public async Task DeleteRoleAsync(string roleId)
    {
        Check(await _roleManager.DeleteAsync(await FindAsync(roleId)));
    }

    private async Task<Role> FindAsync(string roleId)
    {
        // A null id is passed on as an empty string, while the error message still shows the id as
        // given.
        return await _roleManager.FindByIdAsync(roleId ?? string.Empty)
            ?? throw new ValidationException(new List<ValidationFailure> { new("RoleId", $"Role \"{roleId}\" does not exist.") });
    }

    private static void Check(IdentityResult result)
    {
        if (!result.Succeeded)
        {
            // Every identity error becomes one failure under the property name Role, so no message
            // is lost.
            throw new ValidationException(result.Errors.Select(e => new ValidationFailure("Role", e.Description)).ToList());
        }
    }
}
