/*
 * Declares an immutable MediatR request carrying an oid and a type string, answered with
 * NodeChildrenBrowseVm.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using LazyCache;
using MediatR;
using Microsoft.AspNetCore.Http.Features;
using Brabenia.WebUI.Shared.Views;

namespace Brabenia.Application.Views.Queries;

    public record GetNodeChildrenBrowseQuery(int oid, string type) : IRequest<NodeChildrenBrowseVm>;
