using Brabenia.Domain.Common;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Services;

/// <summary>
/// The workflow side of saving: the steps an item can be routed to and the route itself.
/// </summary>
public partial class MethodSaveService
{
    public Task<MWorkflowResult> WorkflowRouteAsync(int sourceQueueId, int targetQueueId, string routeDirection, Dictionary<string, string> content)
        => throw new NotSupportedException();

    public Task<List<TargetStep>> GetTargetStepsAsync(int queueOid, string direction, string identity)
        => throw new NotSupportedException();

    public Task<List<StepQueue>> GetStepQueuesAsync(string step)
        => throw new NotSupportedException();
}
