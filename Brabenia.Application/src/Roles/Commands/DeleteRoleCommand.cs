using MediatR;

namespace Brabenia.Application.Roles.Commands;

/// <summary>
/// Deletes the role with the given id through the identity service; returns no value.
/// </summary>
public record DeleteRoleCommand(string RoleId) : IRequest;
