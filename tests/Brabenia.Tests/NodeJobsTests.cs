/*
 * Checks node reads, node browsing, attribute history, search history, wizard state and XPath
 * walks against the API. Each test builds a small tree of nodes with the factory helpers,
 * sometimes adjusting rows with raw SQL, then sends a named request through SendAsync and compares
 * the returned JSON. Nodes given acid 999 are expected to be left out of every read. Two tests
 * open their own DI scope to write attributes or call mf_XPathNodesAny on BrabeniaDbContext
 * directly instead of going through a request.
 */
using System.Text.Json;
using Brabenia.Domain.Entities;
using Brabenia.Infrastructure.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Brabenia.Tests;

/// <summary>
/// Nodes and XPath: node headers, attributes, children, roles, history, search history and wizard
/// state, through POST /api/{request}.
/// </summary>
public class NodeJobsTests : IClassFixture<BrabeniaFactory>
{
    /// <summary>
    /// xUnit creates one factory for this class and hands it to every test, so each test uses its
    /// own node keys to keep its data apart.
    /// </summary>
    private readonly BrabeniaFactory _factory;

    public NodeJobsTests(BrabeniaFactory factory)
    {
        _factory = factory;
    }

    [Fact]
    public async Task GetProjectRolesQuery_lists_the_owner_and_the_role_holders()
    {
        // The last argument to NodeAsync is the parent oid, so each role holder sits under the
        // project (or under APPROVERS) and holds a USER_PUBLIC child.
        int project = await _factory.NodeAsync("PROJECT", "P-ROLES", "Roles project", 1);
        int owner = await _factory.NodeAsync("OWNER", "OWN-1", "Owner", project);
        await _factory.NodeAsync("USER_PUBLIC", "ann", "Ann", owner);
        int approvers = await _factory.NodeAsync("APPROVERS", "APP-1", "Approvers", project);
        int chainer = await _factory.NodeAsync("CHAINER_APPROVER", "CH-1", "First approver", approvers);
        await _factory.NodeAsync("USER_PUBLIC", "bob", "Bob", chainer);

        // An empty types array still returns both holders, even though the chainer sits one level
        // deeper under APPROVERS.
        var vm = await _factory.SendAsync("GetProjectRolesQuery", new { model = new { nodeOid = project, types = Array.Empty<string>() } });

        // Each entry pairs the holder's name with its user's name: OWNER "Owner" with Ann, then
        // CHAINER_APPROVER "First approver" with Bob; the APPROVERS node itself adds no entry.
        Assert.Equal(["Owner:Ann", "First approver:Bob"], vm.GetProperty("roles").EnumerateArray()
            .Select(r => r.GetProperty("roleName").GetString() + ":" + r.GetProperty("userName").GetString()));
    }

    /// <summary>
    /// ToString turns numeric oids into text, so they compare with expected values built by
    /// oid.ToString().
    /// </summary>
    private static IEnumerable<string> Strings(JsonElement array, string property)
        => array.EnumerateArray().Select(e => e.GetProperty(property).ToString());

    /// <summary>
    /// The project gets a NUMERIC BUDGET of 1200 and one TASK child keyed key + "-T"; the browse
    /// and history tests rely on that 1200 and on the name "Task " + key.
    /// </summary>
    private async Task<(int Project, int Task)> ProjectWithTaskAsync(string key)
    {
        int project = await _factory.NodeAsync("PROJECT", key, "Project " + key, 1);
        await _factory.AttributeAsync(project, "BUDGET", "1200", "NUMERIC");
        return (project, await _factory.NodeAsync("TASK", key + "-T", "Task " + key, project));
    }

    [Fact]
    public async Task Node_headers_by_oid_identity_and_type_key()
    {
        var (project, task) = await ProjectWithTaskAsync("P-HEAD");
        // Acid 999 marks a node the caller is not expected to read.
        int hidden = await _factory.NodeAsync("PROJECT", "P-NOREAD", "Unreadable", 1, acid: 999);

        var node = await _factory.SendAsync("GetNodeQuery", new { oid = project });
        Assert.Equal("PROJECT", node.GetProperty("typeKey").GetString());
        // True because of the BUDGET attribute; the bare task below reports false.
        Assert.True(node.GetProperty("hasAttributes").GetBoolean());

        // The identity joins oids with underscores; the unreadable oid is dropped and the readable
        // ones come back in the order given.
        var nodes = await _factory.SendAsync("GetIdentityNodesQuery", new { identity = $"{project}_{task}_{hidden}" });
        Assert.Equal([project.ToString(), task.ToString()], Strings(nodes, "oid"));

        var byKey = await _factory.SendAsync("GetNodeByTypeAndKeyQuery", new { type = "TASK", key = "P-HEAD-T" });
        Assert.Equal(task, byKey.GetProperty("oid").GetInt32());
        Assert.False(byKey.GetProperty("hasAttributes").GetBoolean());
    }

    [Fact]
    public async Task GetQueueTaskNodesQuery_returns_the_queue_and_the_task_it_holds()
    {
        int queue = await _factory.NodeAsync("PROJECT", "Q-1", "Queue one", 1);
        int task = await _factory.NodeAsync("TASK", "Q-1-T", "Queued task", queue);
        // The queue is a plain PROJECT node, and both it and its child task come back when the
        // task really sits under it.
        Assert.Equal([queue.ToString(), task.ToString()], Strings(await _factory.SendAsync("GetQueueTaskNodesQuery", new { queueOid = queue, taskOid = task }), "oid"));
        // Node 1 is the queue's parent, not its child, so nothing is returned.
        Assert.Empty(await _factory.SendAsync("GetQueueTaskNodesQuery", new { queueOid = queue, taskOid = 1 }).ContinueWith(t => t.Result.EnumerateArray()));
        int hidden = await _factory.NodeAsync("TASK", "Q-1-H", "Unreadable task", queue, acid: 999);
        // An unreadable task gives an empty result even though it is nested under the queue.
        Assert.Empty(await _factory.SendAsync("GetQueueTaskNodesQuery", new { queueOid = queue, taskOid = hidden }).ContinueWith(t => t.Result.EnumerateArray()));
    }

    [Fact]
    public async Task GetAttributesBrowseQuery_reads_definition_values_then_node_properties()
    {
        var (project, _) = await ProjectWithTaskAsync("P-BROWSE");
        // BUDGET is read from the attribute value, NODE_NAME from the node's own name, and NONE
        // matches neither and adds no entry, so only two values come back.
        var criteria = new { attributes = new[] { new { nodeOid = project, key = "BUDGET" }, new { nodeOid = project, key = "NODE_NAME" }, new { nodeOid = project, key = "NONE" } } };
        var vm = await _factory.SendAsync("GetAttributesBrowseQuery", new { criteria });
        Assert.Equal(["1200", "Project P-BROWSE"], Strings(vm.GetProperty("attributes"), "value"));
    }

    [Fact]
    public async Task GetNodeChildrenBrowseQuery_lists_readable_children_and_help_items()
    {
        var (project, _) = await ProjectWithTaskAsync("P-CHILD");
        await _factory.NodeAsync("TASK", "P-CHILD-X", "Unreadable task", project, acid: 999);
        // An empty type lists plain children, and the acid 999 task is left out.
        Assert.Equal(["Task P-CHILD"], Strings((await _factory.SendAsync("GetNodeChildrenBrowseQuery", new { oid = project, type = "" })).GetProperty("children"), "name"));

        int portal = await _factory.NodeAsync("HELP_PORTAL", "HELP", "Help", 1);
        int article = await _factory.NodeAsync("HELP_ARTICLE", "H-1", "How to", portal);
        await _factory.AttributeAsync(article, "TITLE", "How to");
        await _factory.AttributeAsync(article, "BODY", "Text");
        // The "help" type lists the article under the portal, once.
        Assert.Equal(["How to"], Strings((await _factory.SendAsync("GetNodeChildrenBrowseQuery", new { oid = portal, type = "help" })).GetProperty("children"), "name"));
    }

    [Fact]
    public async Task GetStartedKeysQuery_lists_the_executed_method_keys()
    {
        var (project, _) = await ProjectWithTaskAsync("P-KEYS");
        // The started keys are the keys of the EXECUTED_METHOD nodes under the project's
        // EXECUTED_METHODS node.
        int executed = await _factory.NodeAsync("EXECUTED_METHODS", "EM", "Executed", project);
        await _factory.NodeAsync("EXECUTED_METHOD", "APPROVE", "Approve", executed);
        Assert.Equal(["APPROVE"], (await _factory.SendAsync("GetStartedKeysQuery", new { oid = project })).GetProperty("startedMethods").EnumerateArray().Select(k => k.GetString()));
    }

    [Fact]
    public async Task An_attribute_saved_twice_keeps_one_current_value_and_shows_in_the_history()
    {
        var (project, _) = await ProjectWithTaskAsync("P-HIST");
        // The values are saved through the context rather than a request, and each pass reloads
        // the node before setting BUDGET, giving two saves on top of the initial 1200.
        using (var scope = _factory.Services.CreateScope())
        {
            var context = scope.ServiceProvider.GetRequiredService<BrabeniaDbContext>();
            foreach (string budget in new[] { "1500", "1800" })
            {
                var node = await BrabeniaDbContext.Including(context.SsNodes, true).SingleAsync(n => n.Oid == project);
                node.SetAttribute("BUDGET", budget);
                await context.SaveNodeAttributesValueAsync(node);
            }
        }
        var history = (await _factory.SendAsync("GetAttributeHistoryQuery", new { nodeId = project })).GetProperty("data");
        // History runs newest first, and only the latest value is active: 1800 true, then 1500 and
        // 1200 false.
        Assert.Equal(["1800:True", "1500:False", "1200:False"], history.EnumerateArray().Select(h => $"{h.GetProperty("value")}:{h.GetProperty("active")}"));
        // The current attributes hold a single BUDGET, the last one saved.
        Assert.Equal(["1800"], Strings((await _factory.SendAsync("GetNodeAttributesQuery", new { oid = project })).GetProperty("attributes"), "value"));
    }

    [Fact]
    public async Task GetNotificationByUniqueKeyQuery_reads_the_notification_fields()
    {
        int user = await _factory.NodeAsync("USER_PUBLIC", "notified", "Notified", 1);
        // The notification's owner is found through its VIRTUAL_INBOX, which holds the "notified"
        // user, so ownerOid must equal that user's oid.
        int notification = await _factory.NodeAsync("NOTIFICATION", "N-KEY", "Notification", acid: 999);
        await _factory.NestAsync(await _factory.NodeAsync("VIRTUAL_INBOX", "INBOX-N-KEY", "Inbox", notification), "notified");
        await _factory.AttributeAsync(notification, "TITLE", "Task assigned");
        await _factory.AttributeAsync(notification, "READ", "True", "BOOLEAN");
        await _factory.AttributeAsync(notification, "PATH", "/mytasks");
        var dto = await _factory.SendAsync("GetNotificationByUniqueKeyQuery", new { notificationUniqueKey = "N-KEY" });
        Assert.Equal("Task assigned", dto.GetProperty("title").GetString());
        Assert.True(dto.GetProperty("isRead").GetBoolean());
        Assert.Equal("/mytasks", dto.GetProperty("path").GetString());
        Assert.Equal(user, dto.GetProperty("ownerOid").GetInt32());
    }

    [Fact]
    public async Task Search_history_is_recorded_and_recycles_the_oldest_entry_after_ten()
    {
        int user = await _factory.NodeAsync("USER_PUBLIC", "searcher", "Searcher", 1);
        // Raw SQL nests the searcher under the GROUP_ADMINISTRATORS node with an active nesting
        // row.
        await _factory.SqlAsync("INSERT INTO ss_nestings (NestingDefinitionOid, ParentNodeOid, ChildNodeOid, Active, CreatedUtc, AuthorOid, ModifiedUtc, EditorOid) " +
            "SELECT 0, Oid, {0}, 1, datetime('now'), 0, datetime('now'), 0 FROM ss_nodes WHERE SmartKey = 'GROUP_ADMINISTRATORS'", user);
        await _factory.NodeAsync("SEARCH_HISTORY", "SH-searcher", "Search history", user);
        await _factory.DefinitionAsync("SEARCH_PHRASE");
        await _factory.DefinitionAsync("SEARCH_CONTEXT");
        // Making PROJECT a search target lets the eleventh entry's category come back with the
        // name "Project".
        await _factory.SqlAsync("UPDATE ss_types SET SearchTarget = 1 WHERE Key = 'PROJECT'");

        // Eleven commands against a history of ten: the newest entry ends up first and "phrase 1",
        // the oldest, is recycled.
        for (int i = 1; i <= 11; i++)
        {
            await _factory.SendAsync("CreateSearchHistoryCommand", new { phrase = $"phrase {i}", category = i == 11 ? "PROJECT" : "" }, "searcher");
        }
        var history = (await _factory.SendAsync("GetSearchHistoryQuery", user: "searcher")).GetProperty("searchHistory");
        Assert.Equal(10, history.GetArrayLength());
        Assert.Equal("phrase 11", history[0].GetProperty("title").GetString());
        Assert.Equal("Project", history[0].GetProperty("categoryName").GetString());
        // DoesNotContain compares whole strings, so "phrase 10" and "phrase 11" do not count as
        // "phrase 1".
        Assert.DoesNotContain("phrase 1", Strings(history, "title"));
    }

    [Fact]
    public async Task WizardStateQuery_restores_the_saved_wizard()
    {
        // The key joins the node oid and the display key with an underscore, matching the 77 and
        // NEW_PROJECT pair sent to the query.
        int wizard = await _factory.NodeAsync("EXECUTED_WIZARD", "77_NEW_PROJECT", "Wizard state");
        await _factory.AttributeAsync(wizard, "XML_CONFIG", "<wizard name=\"new-project\"><step name=\"first\"/></wizard>", "XML");
        var state = await _factory.SendAsync("WizardStateQuery", new { nodeOid = 77, displayKey = "NEW_PROJECT" });
        Assert.Equal("new-project", state.GetProperty("name").GetString());
        // The saved XML holds a single step element.
        Assert.Equal(1, state.GetProperty("steps").GetArrayLength());
    }

    [Fact]
    public async Task XPath_walks_type_or_class_keys_down_active_nestings_to_the_last_level_or_all()
    {
        var (project, task) = await ProjectWithTaskAsync("P-XPATH");
        int closed = await _factory.NodeAsync("TASK", "P-XPATH-C", "Closed task", project);
        // Deactivating the closed task's nesting should keep it out of every walk.
        await _factory.SqlAsync("UPDATE ss_nestings SET Active = 0 WHERE ChildNodeOid = {0}", closed);
        // Moving TASK into the FOLDER class lets a class-key walk reach the task.
        await _factory.SqlAsync("UPDATE ss_types SET ClassOid = (SELECT Oid FROM ss_classes WHERE Key = 'FOLDER') WHERE Key = 'TASK'");
        using var scope = _factory.Services.CreateScope();
        var context = scope.ServiceProvider.GetRequiredService<BrabeniaDbContext>();
        // Results are filtered to this test's three nodes because other nodes may match the same
        // path, then formatted as Level:Pivot>Target.
        string Walk(int start, string xpath, string kind, bool last) => string.Join(",", context.mf_XPathNodesAny(start, xpath, kind, "D", last)
            .Where(x => x.TargetOid == project || x.TargetOid == task || x.TargetOid == closed).Select(x => $"{x.Level}:{x.PivotOid}>{x.TargetOid}").ToList());

        // With last set, only the final level is kept: the task reached from the project at level
        // 2.
        Assert.Equal($"2:{project}>{task}", Walk(1, "/PROJECT/TASK", "T", true));
        // Without last, every level is returned: node 1 to the project at level 1, then the
        // project to the task at level 2.
        Assert.Equal($"1:1>{project},2:{project}>{task}", Walk(1, "/PROJECT/TASK", "T", false));
        // A class walk from the project reaches the task at level 1.
        Assert.Equal($"1:{project}>{task}", Walk(project, "/FOLDER", "C", true));
        // The task is not a direct child of node 1, so a one-step TASK path finds nothing.
        Assert.Equal("", Walk(1, "/TASK", "T", true));
    }
}
