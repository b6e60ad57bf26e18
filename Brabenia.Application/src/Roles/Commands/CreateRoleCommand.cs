using Brabenia.WebUI.Shared.AccessControl;
using MediatR;

namespace Brabenia.Application.Roles.Commands;

/// <summary>
/// Creates the given role through the identity service; returns no value.
/// </summary>
public record CreateRoleCommand(RoleDto Role) : IRequest;
