/*
 * Saves a method's control values, keyed by string, for a context, and routes workflow content
 * from one queue id to another in a direction. It also lists the target steps for a queue and the
 * queues of a step.
 */
using Brabenia.Domain.Common;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Domain.Services;

public interface IMethodSaveService
{
    Task<MWorkflowResult> SaveAsync(int methodOid, string contextXPath, string contextIdentity, Dictionary<string, string> controls);
    Task<MWorkflowResult> WorkflowRouteAsync(int sourceQueueId, int targetQueueId, string routeDirection, Dictionary<string, string> content);
    Task<List<TargetStep>> GetTargetStepsAsync(int queueOid, string direction, string identity);
    Task<List<StepQueue>> GetStepQueuesAsync(string step);
}
