/*
 * Declares an immutable MediatR request keyed by an integer oid and answered with
 * NodeAttributesVm.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using LazyCache;
using MediatR;
using Microsoft.AspNetCore.Http;
using Brabenia.WebUI.Shared.Views;

namespace Brabenia.Application.Views.Queries;

    public record GetNodeAttributesQuery(int oid) : IRequest<NodeAttributesVm>;
