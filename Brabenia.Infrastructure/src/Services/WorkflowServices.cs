using Brabenia.Domain.Common;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Services;
using Brabenia.Infrastructure.Data;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Services;

/// <summary>
/// Workflows over nodes and nestings. A WORKFLOW node (smart key a WorkflowKey name such as WF_NEWTASK)
/// holds its WORKFLOW_STEP nodes (smart key a WorkflowStepKey name, attribute COMMENT_REQUIRED
/// True/False), in the order of their nestings; a step holds its queues (QUEUE_CONTAINER), and a
/// queue's owner, a user or a group whose members share the queue, hangs under the queue's
/// VIRTUAL_INBOX. An item (a TASK or any other node) is in a queue while an active nesting queue →
/// item holds it there: the start opens one in the first queue of the first step, a route ends it
/// (Active = 0) and opens one in the target queue. The nesting's author is the sender and its
/// creation the time sent, so mv_queue_histories reads the item's path. Forward leads to the next
/// step, backward to the earlier steps the item has been in.
/// </summary>
public class WorkflowServices : IWorkflowServices
{
    private readonly BrabeniaDbContext _context;

    public WorkflowServices(BrabeniaDbContext context)
    {
        _context = context;
    }

    /// <summary>
    /// The queues of the step, one row for each owner; they are the same in both directions.
    /// </summary>
    public async Task<List<StepQueue>> GetStepQueuesAsync(string stepKey, string direction)
    {
        var queues = await Nestings(_context, "QUEUE_CONTAINER").Where(n => n.ParentNode.SmartKey == stepKey && n.ParentNode.Type.Key == "WORKFLOW_STEP")
            .OrderBy(n => n.Oid).Select(n => n.ChildNode).AsNoTracking().ToListAsync();
        var oids = queues.Select(q => q.Oid).ToList();
        var owners = await Nestings(_context, "VIRTUAL_INBOX").Where(b => oids.Contains(b.ParentNodeOid))
            .Join(_context.SsNestings.Where(o => o.Active == 1), b => b.ChildNodeOid, o => o.ParentNodeOid, (b, o) => new { Queue = b.ParentNodeOid, o.ChildNode.Name })
            .ToListAsync();
        return queues.SelectMany(q => owners.Where(o => o.Queue == q.Oid).Select(o => o.Name).DefaultIfEmpty(),
            (q, owner) => new StepQueue { QueueKey = q.SmartKey, QueueOid = q.Oid, UserName = owner }).ToList();
    }

    /// <summary>
    /// Puts the item in the first queue of the first step of the workflow ProcessorKey names and saves
    /// the content's control values on it. An item already in that workflow starts again only with
    /// ForceStart, which ends the nestings holding it there.
    /// </summary>
    public async Task<MWorkflowResult> StartSmartAsync(int nodeOid, WfStartContent content)
    {
        var workflow = await _context.SsNodes.AsNoTracking().FirstOrDefaultAsync(n => n.Type.Key == "WORKFLOW" && n.SmartKey == content.ProcessorKey);
        if (workflow == null)
        {
            return MWorkflowResult.BuildErrorResult($"Unknown workflow {content.ProcessorKey}.");
        }
        var steps = await StepsAsync(_context, workflow.Oid);
        int first = steps.FirstOrDefault()?.Oid ?? 0;
        int queue = await Nestings(_context, "QUEUE_CONTAINER").Where(n => n.ParentNodeOid == first)
            .OrderBy(n => n.Oid).Select(n => n.ChildNodeOid).FirstOrDefaultAsync();
        if (queue == 0)
        {
            return MWorkflowResult.BuildErrorResult($"The workflow {workflow.Name} has no queue to start in.");
        }
        var held = _context.MvQueueHistories.Where(h => h.NodeOid == nodeOid && h.WorkflowOid == workflow.Oid && h.NestingActive == true).Select(h => h.NestingOid);
        var holding = await _context.SsNestings.Where(n => held.Contains(n.Oid)).ToListAsync();
        if (holding.Count > 0 && !content.ForceStart)
        {
            return MWorkflowResult.BuildErrorResult($"The item is already in the workflow {workflow.Name}.");
        }
        // The values are saved first, so a value that can't be saved leaves the item where it was;
        // that save clears the change tracker, so the holding nestings are attached again.
        var node = await _context.SsNodes.AsNoTracking().FirstAsync(n => n.Oid == nodeOid);
        var values = new MNode { Oid = node.Oid, Name = node.Name, SmartKey = node.SmartKey };
        content.Controls.ForEach(c => values.AddAttribute(c.Key, (c.EditedValue ?? c.Value).OrEmpty()));
        await _context.SaveNodeAttributesValueAsync(values);

        DateTime now = DateTime.UtcNow;
        _context.AttachRange(holding);
        holding.ForEach(n => End(_context, n, now));
        Enqueue(_context, queue, nodeOid, now);
        await _context.SaveChangesAsync();

        var result = MWorkflowResult.BuildSuccessResult($"{workflow.Name} started.");
        result.Name = workflow.Name;
        result.Oid = nodeOid;
        result.QueueOid = queue;
        result.RefreshMyTasks = true;
        return result;
    }

    /// <summary>
    /// The active nestings whose child is of the type.
    /// </summary>
    internal static IQueryable<MNesting> Nestings(BrabeniaDbContext context, string childTypeKey)
        => context.SsNestings.Where(n => n.Active == 1 && n.ChildNode.Type.Key == childTypeKey);

    /// <summary>
    /// The steps of the workflow in the order of their nestings.
    /// </summary>
    internal static Task<List<MNode>> StepsAsync(BrabeniaDbContext context, int workflowOid)
        => Nestings(context, "WORKFLOW_STEP").Where(n => n.ParentNodeOid == workflowOid).OrderBy(n => n.Oid)
            .Select(n => n.ChildNode).AsNoTracking().ToListAsync();

    /// <summary>
    /// Ends the nesting that holds an item in a queue.
    /// </summary>
    internal static void End(BrabeniaDbContext context, MNesting nesting, DateTime now)
    {
        nesting.Active = 0;
        nesting.ModifiedUtc = now;
        nesting.EditorOid = context.GetCurrentUserOid();
    }

    /// <summary>
    /// Opens the nesting that holds the item in the queue, sent by the current user.
    /// </summary>
    internal static void Enqueue(BrabeniaDbContext context, int queueOid, int itemOid, DateTime now)
    {
        int user = context.GetCurrentUserOid();
        context.SsNestings.Add(new MNesting
        {
            ParentNodeOid = queueOid, ChildNodeOid = itemOid, Active = 1, CreatedUtc = now, ModifiedUtc = now, AuthorOid = user, EditorOid = user
        });
    }
}
