/*
 * Drives the API end to end through the shared factory: each test posts a named request and checks
 * either the HTTP status (PostAsync) or the parsed JSON body (SendAsync). xUnit hands every test
 * in the class the same BrabeniaFactory instance, so roles and cache entries made by one test stay
 * visible to the others. For that reason each test uses its own role name or cache key prefix. The
 * role tests create roles through CreateRoleAsync and read them back through RoleAsync, both of
 * which go through GetRolesQuery rather than the database.
 */
using System.Net;
using System.Text.Json;
using Brabenia.Domain.Cache;
using LazyCache;
using Microsoft.Extensions.DependencyInjection;

namespace Brabenia.Tests;

/// <summary>
/// The start and the jobs with fixed answers, the cache, access control and roles, through POST
/// /api/{request}.
/// </summary>
public class StartJobsTests : IClassFixture<BrabeniaFactory>
{
    private readonly BrabeniaFactory _factory;

    public StartJobsTests(BrabeniaFactory factory)
    {
        _factory = factory;
    }

    [Fact]
    public async Task Request_without_a_known_user_answers_401()
    {
        // A request with no user and one with a user name the app does not know both get 401.
        Assert.Equal(HttpStatusCode.Unauthorized, (await _factory.PostAsync("GetCategoriesQuery", user: null)).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await _factory.PostAsync("GetCategoriesQuery", user: "nobody")).StatusCode);
    }

    [Fact]
    public async Task Unknown_request_answers_404()
    {
        // A request name the API does not recognise gives 404, which is distinct from the 400 that
        // the role commands give for bad input.
        Assert.Equal(HttpStatusCode.NotFound, (await _factory.PostAsync("NoSuchQuery")).StatusCode);
    }

    [Fact]
    public async Task GetNodeInfoQuery_returns_the_sample_work_item()
    {
        var node = await _factory.SendAsync("GetNodeInfoQuery");
        // The answer is fixed sample data, so the exact oid and attribute count can be asserted.
        Assert.Equal(1045, node.GetProperty("oid").GetInt32());
        Assert.Equal(11, node.GetProperty("attributes").GetArrayLength());
    }

    [Fact]
    public async Task GetCategoriesQuery_returns_the_task_categories()
    {
        var vm = await _factory.SendAsync("GetCategoriesQuery");
        // Assert.Equal on sequences compares element by element, so a change in the order of the
        // categories fails this test as well.
        Assert.Equal(["All Tasks", "Overdue", "Coming Up Soon"],
            vm.GetProperty("categories").EnumerateArray().Select(c => c.GetProperty("title").GetString()));
    }

    [Fact]
    public async Task GetTasksSystemInfoQuery_returns_the_my_tasks_title()
    {
        var tasks = await _factory.SendAsync("GetTasksSystemInfoQuery");
        Assert.StartsWith("My Tasks", tasks.GetProperty("tasksInfo").GetProperty("title").GetString());
        // Both title and subTitle are checked for a literal "<script" substring.
        Assert.All(["title", "subTitle"], p => Assert.DoesNotContain("<script", tasks.GetProperty("tasksInfo").GetProperty(p).GetString()));
    }

    [Fact]
    public async Task GetWelcomeSystemInfoQuery_returns_the_welcome_title()
    {
        var welcome = await _factory.SendAsync("GetWelcomeSystemInfoQuery");
        Assert.StartsWith("Welcome to", welcome.GetProperty("welcomeInfo").GetProperty("title").GetString());
        Assert.All(["title", "subTitle"], p => Assert.DoesNotContain("<script", welcome.GetProperty("welcomeInfo").GetProperty(p).GetString()));
    }

    [Fact]
    public async Task GetTypeReportQuery_returns_the_report_types()
    {
        var vm = await _factory.SendAsync("GetTypeReportQuery");
        // The keys come back as JSON strings, not numbers, and in this order.
        Assert.Equal(["-1", "0", "1"], vm.GetProperty("typeReportDtos").EnumerateArray().Select(t => t.GetProperty("key").GetString()));
    }

    [Fact]
    public async Task CacheInfoQuery_counts_the_cache_entries_by_key_type()
    {
        // The cache is taken from the server's own service provider, so entries added here are the
        // ones the query counts.
        var cache = _factory.Services.GetRequiredService<IAppCache>();
        cache.Add("InfoEntry:1", "one");
        cache.Add("InfoEntry:2", "two");

        var info = await _factory.SendAsync("CacheInfoQuery");
        // The key type is read as the part before the colon, so "InfoEntry:1" and "InfoEntry:2"
        // make one row with count 2; Single fails if that key type shows up in two rows.
        var entry = info.EnumerateArray().Single(i => i.GetProperty("keyType").GetString() == "InfoEntry");
        Assert.Equal(2, entry.GetProperty("count").GetInt32());
    }

    [Fact]
    public async Task CacheClearCommand_empties_the_cache()
    {
        var cache = _factory.Services.GetRequiredService<IAppCache>();
        cache.Add("ClearEntry:1", "one");

        // The command answers a bare JSON boolean, and the check then reads the same cache
        // instance directly.
        Assert.True((await _factory.SendAsync("CacheClearCommand")).GetBoolean());
        Assert.DoesNotContain(cache.GetCacheEntries(), e => e.Key.ToString().StartsWith("ClearEntry"));
    }

    [Fact]
    public async Task GetAccessControlQuery_offers_every_permission_but_None_and_the_roles()
    {
        // A role is created first so that the roles list holds an id this test knows.
        string id = await CreateRoleAsync("Readers");
        var access = await _factory.SendAsync("GetAccessControlQuery");
        Assert.NotEmpty(access.GetProperty("permissions").EnumerateArray());
        // "None" is left out of the offered list even though roles are created with it as their
        // permissions value.
        Assert.DoesNotContain("None", access.GetProperty("permissions").EnumerateArray().Select(p => p.GetString()));
        Assert.Contains(access.GetProperty("roles").EnumerateArray(), r => r.GetProperty("id").GetString() == id);
    }

    [Fact]
    public async Task UpdateAccessControlCommand_saves_the_role_permissions()
    {
        string id = await CreateRoleAsync("Auditors");
        // Whichever permission comes first is used, so the test does not depend on the permission
        // names.
        string permission = (await _factory.SendAsync("GetAccessControlQuery")).GetProperty("permissions")[0].GetString();
        await _factory.SendAsync("UpdateAccessControlCommand", new { roleId = id, permissions = permission });
        // Permissions are sent and read back as one string, here equal to the single value sent.
        Assert.Equal(permission, (await RoleAsync(id)).Value.GetProperty("permissions").GetString());
    }

    [Fact]
    public async Task CreateRoleCommand_adds_a_role_that_GetRolesQuery_lists()
    {
        string id = await CreateRoleAsync("Writers");
        Assert.Equal("Writers", (await RoleAsync(id)).Value.GetProperty("name").GetString());
    }

    [Fact]
    public async Task UpdateRoleCommand_renames_the_role()
    {
        string id = await CreateRoleAsync("Managers");
        // The whole role is sent again with its id, and the check finds it by that id, so the id
        // must survive the rename.
        await _factory.SendAsync("UpdateRoleCommand", new { role = new { id, name = "Directors", permissions = "None" } });
        Assert.Equal("Directors", (await RoleAsync(id)).Value.GetProperty("name").GetString());
    }

    [Fact]
    public async Task DeleteRoleCommand_removes_the_role()
    {
        string id = await CreateRoleAsync("Guests");
        await _factory.SendAsync("DeleteRoleCommand", new { roleId = id });
        // RoleAsync gives null once GetRolesQuery no longer lists the id.
        Assert.Null(await RoleAsync(id));
    }

    [Fact]
    public async Task Role_commands_answer_400_for_a_duplicate_name_or_an_unknown_role()
    {
        // The first create must succeed; the same name a second time gives 400, and so does
        // deleting an id that no role has.
        await _factory.SendAsync("CreateRoleCommand", new { role = new { name = "Editors" } });
        Assert.Equal(HttpStatusCode.BadRequest, (await _factory.PostAsync("CreateRoleCommand", new { role = new { name = "Editors" } })).StatusCode);
        Assert.Equal(HttpStatusCode.BadRequest, (await _factory.PostAsync("DeleteRoleCommand", new { roleId = "missing" })).StatusCode);
    }

    /// <summary>
    /// Single throws if two roles share the name, which is why every test picks a role name no
    /// other test uses.
    /// </summary>
    private async Task<string> CreateRoleAsync(string name)
    {
        await _factory.SendAsync("CreateRoleCommand", new { role = new { name, permissions = "None" } });
        return (await _factory.SendAsync("GetRolesQuery")).GetProperty("roles").EnumerateArray()
            .Single(r => r.GetProperty("name").GetString() == name).GetProperty("id").GetString();
    }

    /// <summary>
    /// Returns the listed role with this id, or null when there is none; callers that expect the
    /// role to be present read it through .Value.
    /// </summary>
    private async Task<JsonElement?> RoleAsync(string id)
    {
        foreach (var role in (await _factory.SendAsync("GetRolesQuery")).GetProperty("roles").EnumerateArray())
        {
            if (role.GetProperty("id").GetString() == id)
            {
                return role;
            }
        }
        return null;
    }
}
