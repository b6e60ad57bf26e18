/*
 * Builds the list of role and user pairs attached to a node. GetXpathRoles calls the context's
 * XPath node function from a node oid and path, then looks up the names of each pivot and target
 * node in MvNodes to form RoleDto entries. GetProjectRoles concatenates owner entries, creator
 * entries, approver entries and one path per entry in model.Types, and Handle returns that result
 * wrapped in a task.
 */
using AutoMapper;
using MediatR;
using Brabenia.Application.Common.Services.Data;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Enums;
using System.Text.Json;

namespace Brabenia.Application.Views.Queries
{
    public class GetProjectRolesQueryHandler : IRequestHandler<GetProjectRolesQuery, WebUI.Shared.Views.RoleVm>
    {
        private readonly IBrabeniaDbContext _brabeniaDbContext;
        private readonly ICurrentUser _currentUser;
        private readonly IMapper _mapper;

        public GetProjectRolesQueryHandler(IBrabeniaDbContext brabeniaDbContext, ICurrentUser currentUser, IMapper mapper)
        {
            _brabeniaDbContext = brabeniaDbContext;
            _currentUser = currentUser;
            _mapper = mapper;
        }

        public async Task<WebUI.Shared.Views.RoleVm> Handle(GetProjectRolesQuery request, CancellationToken cancellationToken)
        {
            // The work runs synchronously; Task.FromResult only wraps the finished list, and the
            // cancellation token is not passed on.
            return await Task.FromResult(GetProjectRoles(request.model));
        }

        private WebUI.Shared.Views.RoleVm  GetProjectRoles(WebUI.Shared.Views.RolesVm model)
        {
            var roleVm = new WebUI.Shared.Views.RoleVm();
            // Owner entries start the list, and the other groups are appended after them in the
            // fixed order below.
            var owner =  GetXpathRoles(model.NodeOid, "/OWNER/USER_PUBLIC", "T", "D");
            var creator =  GetXpathRoles(model.NodeOid, "/ROLES/USER", "C", "D");
            var approvers =  GetXpathRoles(model.NodeOid, "/APPROVERS/CHAINER_APPROVER/USER_PUBLIC", "T", "D");


            roleVm.Roles = owner;
            if (creator.Count > 0)
            {

                roleVm.Roles = roleVm.Roles.Concat(creator).ToList();
            }
            if (approvers.Count > 0)
            {
                // Only the approvers are sorted, by role name; the other groups keep the order the
                // XPath function returns.
                roleVm.Roles = roleVm.Roles.Concat(approvers.OrderBy(i=>i.RoleName)).ToList();
            }
            foreach (var type in model.Types)
            {
                // Each type string becomes a path, so "X" gives "/X/USER_PUBLIC"; a repeated type
                // adds its entries again.
                roleVm.Roles = roleVm.Roles.Concat(GetXpathRoles(model.NodeOid, "/"+type+"/USER_PUBLIC", "T", "D")).ToList();
            }

            return roleVm;
        }

        private   List<WebUI.Shared.Views.RoleDto> GetXpathRoles(int oid, string xpath, string type, string direction,bool lastLeve=true)
        {
            var select = _brabeniaDbContext.mf_XPathNodesAny(oid, xpath, type, direction,lastLeve);

            var roles =  select.Select(xp => new
            {
                xp.PivotOid,

                RoleName = _brabeniaDbContext.MvNodes.Where(n => n.Oid == xp.PivotOid).Select(n => n.Name).First(),
                xp.TargetOid,
                UserName = _brabeniaDbContext.MvNodes.Where(n => n.Oid == xp.TargetOid).Select(n => n.Name).First()
            }).ToList();

            // PivotOid becomes RoleOid and TargetOid becomes UserOid.
            return   roles.Select(s => new WebUI.Shared.Views.RoleDto
            {

                RoleOid = s.PivotOid,
                RoleName = s.RoleName,

                UserOid = s.TargetOid,

                UserName = s.UserName

            })
            .ToList();
        }
    }
}
