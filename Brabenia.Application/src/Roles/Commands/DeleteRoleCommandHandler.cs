/*
 * Deletes a role by passing the command's RoleId to the identity service and returns Unit once
 * that call completes. Because nothing is caught, any exception from the service reaches the
 * caller.
 */
using Brabenia.Application.Common.Services.Identity;
using MediatR;

namespace Brabenia.Application.Roles.Commands;

public class DeleteRoleCommandHandler : IRequestHandler<DeleteRoleCommand>
{
    private readonly IIdentityService _identityService;

    public DeleteRoleCommandHandler(IIdentityService identityService)
    {
        _identityService = identityService;
    }

    public async Task<Unit> Handle(DeleteRoleCommand request, CancellationToken cancellationToken)
    {
        await _identityService.DeleteRoleAsync(request.RoleId);
        return await Unit.Task;
    }
}
