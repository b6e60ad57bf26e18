/*
 * Declares a MediatR request that wraps a RolesVm and is answered with one RoleVm.
 */
using System.Security.Claims;
using AutoMapper;

using LazyCache;
using MediatR;
using Brabenia.WebUI.Shared.Views;

namespace Brabenia.Application.Views.Queries;

    public record GetProjectRolesQuery(RolesVm model) : IRequest<RoleVm>;
