/*
 * Passes a step key and direction to the workflow service to fetch that step's queues, and returns
 * the service's task directly without awaiting it.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Services;
using MediatR;

namespace Brabenia.Application.Method.Queries;

public class GetStepQueuesQueryHandler : IRequestHandler<GetStepQueuesQuery, List<StepQueue>>
{
    private readonly IWorkflowServices _service;
    public GetStepQueuesQueryHandler(IWorkflowServices service)
    {
        _service = service;
    }

    public Task<List<StepQueue>> Handle(GetStepQueuesQuery request, CancellationToken cancellationToken)
    {
        return _service.GetStepQueuesAsync(request.StepKey, request.Direction);
    }
}
