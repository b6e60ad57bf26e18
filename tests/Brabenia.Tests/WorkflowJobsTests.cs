/*
 * Builds a small two-step workflow for each test through the factory's node helpers, then drives
 * it with WorkflowStartCommand and WorkflowRouteCommand. It checks both the JSON answers and the
 * rows in ss_nestings and ss_attributes. WorkflowAsync creates the workflow, its steps, their
 * queues and a TASK item and returns their oids as a Flow; StartAsync, RouteAsync and HeldAsync
 * wrap the requests and the nesting count. The factory is shared by every test in the class, so
 * each test passes its own workflow key and every node key is derived from it. An item's place is
 * an active nesting row under a queue, and a route ends that row and opens a new one.
 */
using System.Text.Json;

namespace Brabenia.Tests;

/// <summary>
/// Workflow: start, route, step queues, target steps, my tasks, pick-up list, step and queue history,
/// on a workflow of two steps with a queue each: the first owned by the administrator, the second
/// by the administrators' group.
/// </summary>
public class WorkflowJobsTests : IClassFixture<BrabeniaFactory>
{
    private readonly BrabeniaFactory _factory;

    public WorkflowJobsTests(BrabeniaFactory factory)
    {
        _factory = factory;
    }

    /// <summary>
    /// Key is the workflow key sent as processorKey, Item is the TASK node oid, and First and
    /// Second are the queue container oids of the first and second step.
    /// </summary>
    private record Flow(string Key, int Item, int First, int Second);

    /// <summary>
    /// WORKFLOW key → steps key_1_DOCUMENT and key_2_REVIEW (comment required) → a queue each, and a
    /// TASK item.
    /// </summary>
    private async Task<Flow> WorkflowAsync(string key)
    {
        // The last argument is the parent oid: steps sit under the workflow, queues under steps
        // and inboxes under queues, while the workflow and the item both sit under node 1.
        int workflow = await _factory.NodeAsync("WORKFLOW", key, key + " process", 1);
        int document = await _factory.NodeAsync("WORKFLOW_STEP", key + "_1_DOCUMENT", "Document", workflow);
        int review = await _factory.NodeAsync("WORKFLOW_STEP", key + "_2_REVIEW", "Review", workflow);
        // Only the Review step requires a comment, which GetTargetStepsQuery later reports as
        // commentRequired True.
        await _factory.AttributeAsync(review, "COMMENT_REQUIRED", "True", "BOOLEAN");
        int item = await _factory.NodeAsync("TASK", key + "_T", key + " task", 1);
        // The Flow keeps the queue container oids, not the inbox oids, because requests and
        // nesting counts refer to the containers.
        return new Flow(key, item, await QueueAsync(document, key + "_Q1", "admin"), await QueueAsync(review, key + "_Q2", "GROUP_ADMINISTRATORS"));
    }

    private async Task<int> QueueAsync(int step, string key, string owner)
    {
        int queue = await _factory.NodeAsync("QUEUE_CONTAINER", key, key, step);
        int inbox = await _factory.NodeAsync("VIRTUAL_INBOX", key + "_INBOX", key, queue);
        // The owner is nested under the inbox: the user "admin" for the first queue and the group
        // for the second, which the queue list later reports as "Administrators".
        await _factory.NestAsync(inbox, owner);
        return queue;
    }

    /// <summary>
    /// Controls default to an empty array so the request always carries the field, and forceStart
    /// stays false unless asked for.
    /// </summary>
    private Task<JsonElement> StartAsync(Flow flow, bool force = false, object[] controls = null)
        => _factory.SendAsync("WorkflowStartCommand", new { nodeOid = flow.Item, content = new { processorKey = flow.Key, forceStart = force, controls = controls ?? [] } });

    /// <summary>
    /// The identity is "{sourceQueue}_{item}": for example, source queue 12 and item 40 give
    /// "12_40", the same form the target-steps test builds by hand.
    /// </summary>
    private Task<JsonElement> RouteAsync(Flow flow, int source, int target, string direction = "forward")
        => _factory.SendAsync("WorkflowRouteCommand", new
        {
            sourceQueueId = source, targetQueueId = target, routeDirection = direction, content = new Dictionary<string, string> { ["identity"] = $"{source}_{flow.Item}" }
        });

    /// <summary>
    /// Counts nesting rows between the queue and the item with the given Active flag; 1 counts the
    /// current holding and 0 counts ended ones.
    /// </summary>
    private Task<int> HeldAsync(int queue, int item, int active = 1)
        => _factory.ScalarAsync("SELECT count(*) AS Value FROM ss_nestings WHERE ParentNodeOid = {0} AND ChildNodeOid = {1} AND Active = {2}", queue, item, active);

    /// <summary>
    /// JsonElement.ToString gives the raw text of numbers and "True" or "False" for booleans, so
    /// mixed fields can be joined into one string and compared.
    /// </summary>
    private static string Text(JsonElement e, string name) => e.GetProperty(name).ToString();

    [Fact]
    public async Task WorkflowStartCommand_puts_the_item_in_the_first_queue_with_the_control_values()
    {
        var flow = await WorkflowAsync("WF_START");
        // The definition is created before the start because a control whose key has no definition
        // makes the start fail, as the later test shows.
        await _factory.DefinitionAsync("TASK_NOTES");

        var result = await StartAsync(flow, controls: [new { key = "TASK_NOTES", value = "urgent" }]);

        // Status and target queue are compared together as one tuple, so a mismatch shows both
        // values.
        Assert.Equal(("Success", flow.First), (Text(result, "status"), result.GetProperty("queueOid").GetInt32()));
        Assert.Equal(1, await HeldAsync(flow.First, flow.Item));
        // The control value must be stored as an active attribute of the item under the TASK_NOTES
        // definition.
        Assert.Equal(1, await _factory.ScalarAsync("SELECT count(*) AS Value FROM ss_attributes a JOIN ss_attribute_definitions d ON d.Oid = a.DefinitionOid " +
            "WHERE a.NodeOid = {0} AND d.Key = 'TASK_NOTES' AND a.Value = 'urgent' AND a.Active = 1", flow.Item));
    }

    [Fact]
    public async Task WorkflowRouteCommand_ends_the_source_nesting_and_opens_the_target_one()
    {
        var flow = await WorkflowAsync("WF_ROUTE");
        await StartAsync(flow);

        var result = await RouteAsync(flow, flow.First, flow.Second);

        Assert.Equal(("Success", flow.Second), (Text(result, "status"), result.GetProperty("queueOid").GetInt32()));
        // (0, 1, 1) means no active row is left in the first queue, exactly one ended row is
        // there, and one active row is in the second queue.
        Assert.Equal((0, 1, 1), (await HeldAsync(flow.First, flow.Item), await HeldAsync(flow.First, flow.Item, 0), await HeldAsync(flow.Second, flow.Item)));
    }

    [Fact]
    public async Task GetStepQueuesQuery_lists_the_queues_of_the_step_with_their_owner()
    {
        var flow = await WorkflowAsync("WF_QUEUES");

        // No start is needed here, because the queues of a step are listed whether or not any item
        // is in them.
        var queues = await _factory.SendAsync("GetStepQueuesQuery", new { stepKey = "WF_QUEUES_2_REVIEW", direction = "forward" });

        Assert.Equal([$"WF_QUEUES_Q2 Administrators {flow.Second}"], queues.EnumerateArray()
            .Select(q => $"{Text(q, "queueKey")} {Text(q, "userName")} {Text(q, "queueOid")}"));
    }

    [Fact]
    public async Task GetTargetStepsQuery_gives_the_next_step_forward_and_the_steps_been_in_backward()
    {
        var flow = await WorkflowAsync("WF_TARGETS");
        await StartAsync(flow);
        // Built the same way RouteAsync builds it, from the first queue and the item.
        string identity = $"{flow.First}_{flow.Item}";

        var forward = await _factory.SendAsync("GetTargetStepsQuery", new { queueOid = flow.First, direction = "Done", identity });
        // Nothing is expected backward from the first step, since there is no earlier step.
        var backwardFromFirst = await _factory.SendAsync("GetTargetStepsQuery", new { queueOid = flow.First, direction = "Back", identity });
        await RouteAsync(flow, flow.First, flow.Second);
        // After the route, the identity refers to the second queue, where the item now is.
        var backward = await _factory.SendAsync("GetTargetStepsQuery", new { queueOid = flow.Second, direction = "Back", identity = $"{flow.Second}_{flow.Item}" });

        Assert.Equal(["Review WF_TARGETS_2_REVIEW True"], forward.EnumerateArray().Select(s => $"{Text(s, "name")} {Text(s, "stepKey")} {Text(s, "commentRequired")}"));
        Assert.Empty(backwardFromFirst.EnumerateArray());
        Assert.Equal(["Document WF_TARGETS_1_DOCUMENT False"], backward.EnumerateArray().Select(s => $"{Text(s, "name")} {Text(s, "stepKey")} {Text(s, "commentRequired")}"));
    }

    [Fact]
    public async Task GetMyTasksQuery_lists_the_items_in_the_users_queues()
    {
        var flow = await WorkflowAsync("WF_MYTASKS");
        await StartAsync(flow);

        // The search text matches the item title and the filter matches the workflow title, so
        // only this test's item should match; totalItems 1 shows the filters narrowed the list.
        var vm = await _factory.SendAsync("GetMyTasksQuery", new
        {
            criteria = new { searchToken = "WF_MYTASKS task", filterBy = "WF_MYTASKS process", orderBy = new { column = "Title", direction = "asc" }, page = 1, pageSize = 6 }
        });

        var task = Assert.Single(vm.GetProperty("tasks").EnumerateArray());
        Assert.Equal((1, $"{flow.Item} WF_MYTASKS task Document Administrator {flow.First}"), (vm.GetProperty("totalItems").GetInt32(),
            $"{Text(task, "oid")} {Text(task, "title")} {Text(task, "stepName")} {Text(task, "sentBy")} {Text(task, "queueOid")}"));
    }

    [Fact]
    public async Task GetWelcomePickupItemsQuery_lists_the_items_the_user_left_in_a_queue()
    {
        var flow = await WorkflowAsync("WF_PICKUP");
        await StartAsync(flow);

        var vm = await _factory.SendAsync("GetWelcomePickupItemsQuery");

        // The list is filtered by oid because items started by other tests in this class can
        // appear in it too.
        var item = vm.GetProperty("homePickupDtos").EnumerateArray().Single(p => p.GetProperty("oid").GetInt32() == flow.Item);
        // The path has the form mytasks/{queueOid}/{itemOid}, pointing at the queue that holds the
        // item.
        Assert.Equal($"mytasks/{flow.First}/{flow.Item}", Text(item, "uriPath"));
    }

    [Fact]
    public async Task GetTaskHistoryStep_marks_the_steps_left_and_the_current_one()
    {
        var flow = await WorkflowAsync("WF_STEPS");
        await StartAsync(flow);
        await RouteAsync(flow, flow.First, flow.Second);

        var steps = await _factory.SendAsync("GetTaskHistoryStep", new { stepKey = "WF_STEPS_2_REVIEW", oid = flow.Item });

        // Document is completed and no longer active, and Review is active and not completed; the
        // rows follow step order.
        Assert.Equal(["Document True False", "Review False True"], steps.EnumerateArray()
            .Select(s => $"{Text(s, "name")} {Text(s, "isCompleted")} {Text(s, "isActive")}"));
    }

    [Fact]
    public async Task GetWorkflowHistoryQuery_shows_the_start_and_the_route()
    {
        var flow = await WorkflowAsync("WF_HISTORY");
        await StartAsync(flow);
        await RouteAsync(flow, flow.First, flow.Second);

        var vm = await _factory.SendAsync("GetWorkflowHistoryQuery", new { nodeId = flow.Item });

        // Newest first: the route into Review is active and owned by the group, while the start
        // into Document has ended and was owned by the administrator.
        Assert.Equal(["Review Administrator Administrators True", "Document Administrator Administrator False"], vm.GetProperty("data").EnumerateArray()
            .Select(h => $"{Text(h, "step")} {Text(h, "router")} {Text(h, "owner")} {Text(h, "active")}"));
    }

    [Fact]
    public async Task WorkflowStartCommand_refuses_an_item_already_in_the_workflow_unless_forced()
    {
        var flow = await WorkflowAsync("WF_FORCE");
        await StartAsync(flow);
        await RouteAsync(flow, flow.First, flow.Second);

        // The item is now in the second queue, so a plain start is refused and only the forced one
        // succeeds.
        var refused = await StartAsync(flow);
        var forced = await StartAsync(flow, force: true);

        Assert.Equal(("Error", "Success"), (Text(refused, "status"), Text(forced, "status")));
        // The forced start puts the item back in the first queue and leaves no active row in the
        // second.
        Assert.Equal((1, 0), (await HeldAsync(flow.First, flow.Item), await HeldAsync(flow.Second, flow.Item)));
    }

    [Fact]
    public async Task A_start_or_route_whose_value_has_no_definition_fails_and_leaves_the_item_where_it_was()
    {
        var flow = await WorkflowAsync("WF_UNKNOWN");

        // PostAsync is used because a failing response is expected, and the failed start must
        // leave no nesting behind.
        var start = await _factory.PostAsync("WorkflowStartCommand", new { nodeOid = flow.Item, content = new { processorKey = flow.Key, controls = new[] { new { key = "NO_SUCH_KEY", value = "x" } } } });
        Assert.Equal((false, 0), (start.IsSuccessStatusCode, await HeldAsync(flow.First, flow.Item)));

        // The item is started normally so that the route below has something to move.
        await StartAsync(flow);
        // No COMMENT definition is created in this class, and the whole route fails, so the item
        // must stay in the first queue.
        var route = await _factory.PostAsync("WorkflowRouteCommand", new
        {
            sourceQueueId = flow.First, targetQueueId = flow.Second, routeDirection = "forward",
            content = new Dictionary<string, string> { ["identity"] = $"{flow.First}_{flow.Item}", ["COMMENT"] = "please sign" }
        });
        Assert.Equal((false, 1, 0), (route.IsSuccessStatusCode, await HeldAsync(flow.First, flow.Item), await HeldAsync(flow.Second, flow.Item)));
    }

    [Fact]
    public async Task WorkflowRouteCommand_refuses_a_queue_that_is_no_target_and_an_item_not_in_the_source()
    {
        var flow = await WorkflowAsync("WF_REFUSE");
        await StartAsync(flow);

        // Three refusals: a target in the same step, a backward route from the first step, and a
        // source queue that does not hold the item.
        var sameStep = await RouteAsync(flow, flow.First, flow.First);
        var backward = await RouteAsync(flow, flow.First, flow.Second, "backward");
        var notThere = await RouteAsync(flow, flow.Second, flow.First, "backward");

        // The refusals are read from the status field of the answer body.
        Assert.All(new[] { sameStep, backward, notThere }, r => Assert.Equal("Error", Text(r, "status")));
        // None of the refused routes may have moved the item.
        Assert.Equal((1, 0), (await HeldAsync(flow.First, flow.Item), await HeldAsync(flow.Second, flow.Item)));
    }
}
