using Brabenia.Domain.Common;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Services;

/// <summary>
/// The workflow side of saving: the steps an item can be routed to and the route itself (the model
/// is described on WorkflowServices).
/// </summary>
public partial class MethodSaveService
{
    private const string _coIdentity = "identity";

    /// <summary>
    /// Moves the item that content["identity"] names (its last "_" part is the item's oid) from the
    /// source queue to the target queue, which must be a queue of a target step of the source queue
    /// in that direction ("forward", else backward). The other entries of content are attribute values saved on the item.
    /// </summary>
    public async Task<MWorkflowResult> WorkflowRouteAsync(int sourceQueueId, int targetQueueId, string routeDirection, Dictionary<string, string> content)
    {
        int item = ItemOf(content.GetValueOrDefault(_coIdentity));
        var holding = await _context.SsNestings.FirstOrDefaultAsync(n => n.Active == 1 && n.ParentNodeOid == sourceQueueId && n.ChildNodeOid == item);
        if (holding == null)
        {
            return MWorkflowResult.BuildErrorResult("The item is not in the source queue.");
        }
        var targets = await TargetStepNodesAsync(sourceQueueId, routeDirection, item);
        var targetStep = await StepOfQueueAsync(targetQueueId);
        if (targetStep == null || !targets.Any(s => s.Oid == targetStep.Oid))
        {
            return MWorkflowResult.BuildErrorResult("The target queue is not a target of the source queue.");
        }
        // The values are saved first, so a value that can't be saved leaves the item in the source queue;
        // that save clears the change tracker, so the holding nesting is attached again.
        var node = await _context.SsNodes.AsNoTracking().FirstAsync(n => n.Oid == item);
        var values = new MNode { Oid = node.Oid, Name = node.Name, SmartKey = node.SmartKey };
        foreach (var entry in content.Where(c => c.Key != _coIdentity))
        {
            values.AddAttribute(entry.Key, entry.Value);
        }
        await _context.SaveNodeAttributesValueAsync(values);

        DateTime now = DateTime.UtcNow;
        _context.Attach(holding);
        WorkflowServices.End(_context, holding, now);
        WorkflowServices.Enqueue(_context, targetQueueId, item, now);
        await _context.SaveChangesAsync();

        var result = MWorkflowResult.BuildSuccessResult($"Sent to {targetStep.Name}.");
        result.Oid = item;
        result.QueueOid = targetQueueId;
        result.RefreshMyTasks = true;
        return result;
    }

    /// <summary>
    /// The steps the item that identity names can go to from the queue: forward the next step,
    /// backward the earlier steps it has been in.
    /// </summary>
    public async Task<List<TargetStep>> GetTargetStepsAsync(int queueOid, string direction, string identity)
    {
        var steps = new List<TargetStep>();
        foreach (var step in await TargetStepNodesAsync(queueOid, direction, ItemOf(identity)))
        {
            string commentRequired = await _context.GetAttributeValueAsync(step.Oid, "COMMENT_REQUIRED");
            steps.Add(new TargetStep { Name = step.Name, StepKey = step.SmartKey, CommentRequired = commentRequired == bool.TrueString });
        }
        return steps;
    }

    public Task<List<StepQueue>> GetStepQueuesAsync(string step)
        => throw new NotSupportedException();

    private static int ItemOf(string identity) => int.TryParse(identity.OrEmpty().Split('_').Last(), out int item) ? item : 0;

    private Task<MNode> StepOfQueueAsync(int queueOid)
        => WorkflowServices.Nestings(_context, "QUEUE_CONTAINER").Where(n => n.ChildNodeOid == queueOid && n.ParentNode.Type.Key == "WORKFLOW_STEP")
            .Select(n => n.ParentNode).AsNoTracking().FirstOrDefaultAsync();

    private async Task<List<MNode>> TargetStepNodesAsync(int queueOid, string direction, int item)
    {
        var step = await StepOfQueueAsync(queueOid);
        if (step == null)
        {
            return new List<MNode>();
        }
        int workflow = await WorkflowServices.Nestings(_context, "WORKFLOW_STEP").Where(n => n.ChildNodeOid == step.Oid && n.ParentNode.Type.Key == "WORKFLOW")
            .Select(n => n.ParentNodeOid).FirstOrDefaultAsync();
        var steps = await WorkflowServices.StepsAsync(_context, workflow);
        int at = steps.FindIndex(s => s.Oid == step.Oid);
        if (direction == "forward")
        {
            return steps.Skip(at + 1).Take(1).ToList();
        }
        var visited = await _context.MvQueueHistories.Where(h => h.NodeOid == item && h.StepOid != null).Select(h => h.StepOid.Value).ToListAsync();
        return steps.Take(at).Where(s => visited.Contains(s.Oid)).ToList();
    }
}
