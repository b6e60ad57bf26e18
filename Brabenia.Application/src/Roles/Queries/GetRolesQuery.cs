using Brabenia.WebUI.Shared.AccessControl;
using MediatR;

namespace Brabenia.Application.Roles.Queries;

/// <summary>
/// Carries no data; answered with every role the identity service knows.
/// </summary>
public record GetRolesQuery : IRequest<RolesVm>;
