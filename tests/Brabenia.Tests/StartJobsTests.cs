using System.Net;
using System.Text.Json;
using Brabenia.Domain.Cache;
using LazyCache;
using Microsoft.Extensions.DependencyInjection;

namespace Brabenia.Tests;

/// <summary>
/// The start and the jobs J1–J13, through POST /api/{request}.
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
        Assert.Equal(HttpStatusCode.Unauthorized, (await _factory.PostAsync("GetCategoriesQuery", user: null)).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await _factory.PostAsync("GetCategoriesQuery", user: "nobody")).StatusCode);
    }

    [Fact]
    public async Task Unknown_request_answers_404()
    {
        Assert.Equal(HttpStatusCode.NotFound, (await _factory.PostAsync("NoSuchQuery")).StatusCode);
    }

    [Fact]
    public async Task J1_GetNodeInfoQuery_returns_the_sample_work_item()
    {
        var node = await _factory.SendAsync("GetNodeInfoQuery");
        Assert.Equal(1045, node.GetProperty("oid").GetInt32());
        Assert.Equal(11, node.GetProperty("attributes").GetArrayLength());
    }

    [Fact]
    public async Task J2_GetCategoriesQuery_returns_the_task_categories()
    {
        var vm = await _factory.SendAsync("GetCategoriesQuery");
        Assert.Equal(["All Tasks", "Overdue", "Coming Up Soon"],
            vm.GetProperty("categories").EnumerateArray().Select(c => c.GetProperty("title").GetString()));
    }

    [Fact]
    public async Task J3_J4_system_info_queries_return_their_titles()
    {
        var tasks = await _factory.SendAsync("GetTasksSystemInfoQuery");
        Assert.StartsWith("My Tasks", tasks.GetProperty("tasksInfo").GetProperty("title").GetString());
        var welcome = await _factory.SendAsync("GetWelcomeSystemInfoQuery");
        Assert.StartsWith("Welcome to", welcome.GetProperty("welcomeInfo").GetProperty("title").GetString());
    }

    [Fact]
    public async Task J5_GetTypeReportQuery_returns_the_report_types()
    {
        var vm = await _factory.SendAsync("GetTypeReportQuery");
        Assert.Equal(["-1", "0", "1"], vm.GetProperty("typeReportDtos").EnumerateArray().Select(t => t.GetProperty("key").GetString()));
    }

    [Fact]
    public async Task J6_J7_cache_info_reports_entries_and_cache_clear_empties_it()
    {
        var cache = _factory.Services.GetRequiredService<IAppCache>();
        cache.Add("TestEntry:1", "one");
        cache.Add("TestEntry:2", "two");

        var info = await _factory.SendAsync("CacheInfoQuery");
        var entry = info.EnumerateArray().Single(i => i.GetProperty("keyType").GetString() == "TestEntry");
        Assert.Equal(2, entry.GetProperty("count").GetInt32());

        Assert.True((await _factory.SendAsync("CacheClearCommand")).GetBoolean());
        Assert.DoesNotContain(cache.GetCacheEntries(), e => e.Key.ToString().StartsWith("TestEntry"));
    }

    [Fact]
    public async Task J8_to_J13_roles_are_created_listed_updated_given_permissions_and_deleted()
    {
        await _factory.SendAsync("CreateRoleCommand", new { role = new { name = "Auditors", permissions = "None" } });
        var role = (await _factory.SendAsync("GetRolesQuery")).GetProperty("roles").EnumerateArray()
            .Single(r => r.GetProperty("name").GetString() == "Auditors");
        string id = role.GetProperty("id").GetString();

        await _factory.SendAsync("UpdateRoleCommand", new { role = new { id, name = "Reviewers", permissions = "None" } });
        var permission = (await _factory.SendAsync("GetAccessControlQuery")).GetProperty("permissions")[0].GetString();
        await _factory.SendAsync("UpdateAccessControlCommand", new { roleId = id, permissions = permission });

        var access = await _factory.SendAsync("GetAccessControlQuery");
        var updated = access.GetProperty("roles").EnumerateArray().Single(r => r.GetProperty("id").GetString() == id);
        Assert.Equal("Reviewers", updated.GetProperty("name").GetString());
        Assert.Equal(permission, updated.GetProperty("permissions").GetString());
        Assert.DoesNotContain("None", access.GetProperty("permissions").EnumerateArray().Select(p => p.GetString()));

        await _factory.SendAsync("DeleteRoleCommand", new { roleId = id });
        Assert.DoesNotContain((await _factory.SendAsync("GetRolesQuery")).GetProperty("roles").EnumerateArray(),
            r => r.GetProperty("id").GetString() == id);
    }

    [Fact]
    public async Task Role_commands_answer_400_for_a_duplicate_name_or_an_unknown_role()
    {
        await _factory.SendAsync("CreateRoleCommand", new { role = new { name = "Editors" } });
        Assert.Equal(HttpStatusCode.BadRequest, (await _factory.PostAsync("CreateRoleCommand", new { role = new { name = "Editors" } })).StatusCode);
        Assert.Equal(HttpStatusCode.BadRequest, (await _factory.PostAsync("DeleteRoleCommand", new { roleId = "missing" })).StatusCode);
    }
}
