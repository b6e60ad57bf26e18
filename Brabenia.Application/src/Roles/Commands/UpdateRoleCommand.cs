using Brabenia.WebUI.Shared.AccessControl;
using MediatR;

namespace Brabenia.Application.Roles.Commands;

/// <summary>
/// Updates the given role through the identity service; returns no value.
/// </summary>
public record UpdateRoleCommand(RoleDto Role) : IRequest;
