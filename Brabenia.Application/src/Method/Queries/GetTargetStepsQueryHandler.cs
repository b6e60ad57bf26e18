/*
 * Looks up the target steps for a queue and identity through the save service, after turning the
 * request's direction label into a service direction.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Services;
using MediatR;

namespace Brabenia.Application.Method.Queries;

public class GetTargetStepsQueryHandler : IRequestHandler<GetTargetStepsQuery, List<TargetStep>>
{
    private readonly IMethodSaveService _service;
    public GetTargetStepsQueryHandler(IMethodSaveService service)
    {
        _service = service;
    }

    public Task<List<TargetStep>> Handle(GetTargetStepsQuery request, CancellationToken cancellationToken)
    {
        // Only an exact, case-sensitive "Done" maps to "forward"; any other value, including null,
        // maps to "backward".
        string direction = request.direction == "Done" ? "forward" : "backward";

        return _service.GetTargetStepsAsync(request.queueOid, direction, request.identity);
    }
}
