/*
 * Answers a tree-values query by awaiting the injected tree node service once and returning its
 * node set unchanged; the handler keeps no state of its own.
 */
using Brabenia.Domain.Entities.Tree;
using Brabenia.Domain.Services;
using MediatR;

namespace Brabenia.Application.Method.Queries;

/// <summary>
/// Thin pass-through that forwards every request field to the tree node service.
/// </summary>
public class GetTreeValuesQueryHandler : IRequestHandler<GetTreeValuesQuery, MTreeNodes>
{
    private readonly ITreeNodesService _service;

    public GetTreeValuesQueryHandler(ITreeNodesService treeNodesService)
    {
        _service = treeNodesService;
    }

    public async Task<MTreeNodes> Handle(GetTreeValuesQuery request, CancellationToken cancellationToken)
    {
        // The cancellation token stays in this handler; only the request's fields reach the
        // service.
        MTreeNodes result = await _service.GetTreeNodesAsync(request.methodOid, request.controlKey, request.filter,
            request.contextXpath, request.contextIdentity, request.procedure);

        return result;
    }
}
