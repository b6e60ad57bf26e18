using System.Text.Json;

namespace Brabenia.Tests;

/// <summary>
/// Nodes and XPath: node headers, attributes, children, roles, history, search history and wizard
/// state (J24–J33, J42, J44, J46, J47, J58), through POST /api/{request}.
/// </summary>
public class NodeJobsTests : IClassFixture<BrabeniaFactory>
{
    private readonly BrabeniaFactory _factory;

    public NodeJobsTests(BrabeniaFactory factory)
    {
        _factory = factory;
    }

    [Fact]
    public async Task J32_GetProjectRolesQuery_lists_the_owner_and_the_role_holders()
    {
        int project = await _factory.NodeAsync("PROJECT", "P-ROLES", "Roles project", 1);
        int owner = await _factory.NodeAsync("OWNER", "OWN-1", "Owner", project);
        await _factory.NodeAsync("USER_PUBLIC", "ann", "Ann", owner);
        int approvers = await _factory.NodeAsync("APPROVERS", "APP-1", "Approvers", project);
        int chainer = await _factory.NodeAsync("CHAINER_APPROVER", "CH-1", "First approver", approvers);
        await _factory.NodeAsync("USER_PUBLIC", "bob", "Bob", chainer);

        var vm = await _factory.SendAsync("GetProjectRolesQuery", new { model = new { nodeOid = project, types = Array.Empty<string>() } });

        Assert.Equal(["Owner:Ann", "First approver:Bob"], vm.GetProperty("roles").EnumerateArray()
            .Select(r => r.GetProperty("roleName").GetString() + ":" + r.GetProperty("userName").GetString()));
    }
}
