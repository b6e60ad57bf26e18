/*
 * Updates a role by passing the command's Role to the identity service and returns Unit once that
 * call completes. Because nothing is caught, any exception from the service reaches the caller.
 */
using Brabenia.Application.Common.Services.Identity;
using MediatR;

namespace Brabenia.Application.Roles.Commands;

public class UpdateRoleCommandHandler : IRequestHandler<UpdateRoleCommand>
{
    private readonly IIdentityService _identityService;

    public UpdateRoleCommandHandler(IIdentityService identityService)
    {
        _identityService = identityService;
    }

    public async Task<Unit> Handle(UpdateRoleCommand request, CancellationToken cancellationToken)
    {
        await _identityService.UpdateRoleAsync(request.Role);
        return await Unit.Task;
    }
}
