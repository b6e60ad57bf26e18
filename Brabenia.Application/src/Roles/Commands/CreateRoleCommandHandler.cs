/*
 * Creates a role by passing the command's Role to the identity service and returns Unit once that
 * call completes. Because nothing is caught, any exception from the service reaches the caller.
 */
using Brabenia.Application.Common.Services.Identity;
using MediatR;

namespace Brabenia.Application.Roles.Commands;

public class CreateRoleCommandHandler : IRequestHandler<CreateRoleCommand>
{
    private readonly IIdentityService _identityService;

    public CreateRoleCommandHandler(IIdentityService identityService)
    {
        _identityService = identityService;
    }

    public async Task<Unit> Handle(CreateRoleCommand request, CancellationToken cancellationToken)
    {
        await _identityService.CreateRoleAsync(request.Role);
        return await Unit.Task;
    }
}
