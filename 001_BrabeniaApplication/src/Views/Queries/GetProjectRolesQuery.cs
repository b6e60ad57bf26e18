using System.Security.Claims;
using AutoMapper;

using LazyCache;
using MediatR;
using Brabenia.Domain.FModels;
using Brabenia.Domain.FServices;
using Brabenia.WebUI.Shared.Views;
using TrusteeUser = Brabenia.Domain.FModels.TrusteeUser;

namespace Brabenia.Application.Views.Queries;

    /// <summary>
    /// Takes a whole RolesVm rather than an id, and answers one RoleVm.
    /// </summary>
    public record GetProjectRolesQuery(RolesVm model) : IRequest<RoleVm>;
