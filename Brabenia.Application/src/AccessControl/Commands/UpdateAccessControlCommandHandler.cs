/*
 * Applies a role's permission changes by passing the command's role id and permission set straight
 * to the identity service, then completes with MediatR's empty Unit result.
 */
using MediatR;
using Brabenia.Application.Common.Services.Identity;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Brabenia.Application.AccessControl.Commands
{
    public class UpdateAccessControlCommandHandler : IRequestHandler<UpdateAccessControlCommand>
    {
        private readonly IIdentityService _identityService;

        public UpdateAccessControlCommandHandler(IIdentityService identityService) {
            _identityService = identityService;
        }

        public async Task<Unit> Handle(UpdateAccessControlCommand request, CancellationToken cancellationToken)
        {
            // Any exception from the identity service reaches the MediatR caller unchanged,
            // because nothing is caught here.
            await _identityService.UpdateRolePermissionsAsync(request.RoleId, request.Permissions);

            return await Unit.Task;
        }
    }
}
