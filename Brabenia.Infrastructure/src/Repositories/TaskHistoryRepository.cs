/*
 * Builds a task's linear progress through a workflow. It finds the workflow that holds the step,
 * lists that workflow's steps through WorkflowServices, and marks the steps the queue history
 * shows the task has left. The three queries run one after another, each awaited before the next.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using Brabenia.Infrastructure.Services;
using LazyCache;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Repositories;

public class TaskHistoryRepository : RepositoryAsync<MNode>, ITaskHistoryRepository
{
    public TaskHistoryRepository(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

    /// <summary>
    /// The steps of the workflow that holds the step, in order; those the task was routed out of are
    /// completed.
    /// </summary>
    public async Task<List<MTaskLinearHistory>> GetLinearHistoryAsync(string stepKey, int taskOid)
    {
        // The workflow is the WORKFLOW parent of the step's WORKFLOW_STEP nesting; an unknown step
        // key gives 0, which is still passed to StepsAsync.
        int workflow = await WorkflowServices.Nestings(_context, "WORKFLOW_STEP").Where(n => n.ChildNode.SmartKey == stepKey && n.ParentNode.Type.Key == "WORKFLOW")
            .Select(n => n.ParentNodeOid).FirstOrDefaultAsync();
        // Inactive history entries are steps the task has moved out of; entries with no StepOid
        // are dropped, so .Value cannot fail, and duplicates do no harm because the list is only
        // used with Contains.
        var left = await _context.MvQueueHistories.Where(h => h.NodeOid == taskOid && h.NestingActive == false && h.StepOid != null)
            .Select(h => h.StepOid.Value).ToListAsync();
        // The step order from StepsAsync is kept; a step is completed when its oid appears among
        // the steps the task left.
        return (await WorkflowServices.StepsAsync(_context, workflow))
            .Select(s => new MTaskLinearHistory { Oid = s.Oid, StepKey = s.SmartKey, Name = s.Name, IsCompleted = left.Contains(s.Oid) }).ToList();
    }
}
