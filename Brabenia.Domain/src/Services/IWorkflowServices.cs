/*
 * Lists the queues of a workflow step in a direction, and starts a workflow on a node with the
 * given start content.
 */
using Brabenia.Domain.Common;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Domain.Services;

public interface IWorkflowServices { 
    Task<List<StepQueue>> GetStepQueuesAsync(string stepKey, string direction);
    Task<MWorkflowResult> StartSmartAsync(int nodeOid, WfStartContent content);
}
