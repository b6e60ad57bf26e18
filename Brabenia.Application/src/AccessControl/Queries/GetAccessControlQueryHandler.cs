/*
 * Builds the access-control view model by pairing every role from the identity service with the
 * full list of assignable permissions, taken from PermissionsProvider with Permissions.None
 * filtered out.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.WebUI.Shared.AccessControl;
using Brabenia.WebUI.Shared.Authorization;

namespace Brabenia.Application.AccessControl.Queries
{
    public class GetAccessControlQueryHandler : IRequestHandler<GetAccessControlQuery, AccessControlVm>
    {
        private readonly IIdentityService _identityService;

        public GetAccessControlQueryHandler(IIdentityService identityService) {
            _identityService = identityService;
        }

        public async Task<AccessControlVm> Handle(GetAccessControlQuery request, CancellationToken cancellationToken)
        {
            List<Permissions> permissions = new List<Permissions>();
            foreach (Permissions permission in PermissionsProvider.GetAll())
            {
                // None is left out so that the returned list holds only real permission values, in
                // the order the provider yields them.
                if (permission == Permissions.None)
                {
                    continue;
                }

                permissions.Add(permission);
            }

            // Roles are fetched only after the permission list is built, and this is the only call
            // that receives the cancellation token.
            IList<RoleDto> roles = await _identityService.GetRolesAsync(cancellationToken);

            return new AccessControlVm(roles, permissions);
        }
    }
}
