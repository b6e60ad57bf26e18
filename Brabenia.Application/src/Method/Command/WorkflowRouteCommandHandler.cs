using Brabenia.Domain.Common;
using Brabenia.Domain.Services;
using MediatR;

namespace Brabenia.Application.Method.Command;

/// <summary>
/// Routes an item from its queue to the target queue through the save service.
/// </summary>
public class WorkflowRouteCommandHandler : IRequestHandler<WorkflowRouteCommand, MWorkflowResult>
{
    private readonly IMethodSaveService _service;

    public WorkflowRouteCommandHandler(IMethodSaveService service)
    {
        _service = service;
    }

    public Task<MWorkflowResult> Handle(WorkflowRouteCommand request, CancellationToken cancellationToken)
        => _service.WorkflowRouteAsync(request.sourceQueueId, request.targetQueueId, request.routeDirection, request.content);
}
