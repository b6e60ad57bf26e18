/*
 * Answers GetRolesQuery with a RolesVm whose Roles come straight from the identity service. The
 * request's cancellation token is passed on, so the lookup can be cancelled.
 */
using Brabenia.Application.Common.Services.Identity;
using Brabenia.WebUI.Shared.AccessControl;
using MediatR;

namespace Brabenia.Application.Roles.Queries;

public class GetRolesQueryHandler : IRequestHandler<GetRolesQuery, RolesVm>
{
    private readonly IIdentityService _identityService;

    public GetRolesQueryHandler(IIdentityService identityService)
    {
        _identityService = identityService;
    }

    public async Task<RolesVm> Handle(GetRolesQuery request, CancellationToken cancellationToken)
    {
        return new RolesVm
        {
            Roles = await _identityService.GetRolesAsync(cancellationToken)
        };
    }
}
