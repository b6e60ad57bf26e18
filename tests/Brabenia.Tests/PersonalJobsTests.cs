/*
 * Checks the current user's lists (comments, authored items, notifications) and global search
 * through API requests. Authorship, modification times and search-target flags are set with raw
 * SQL after nodes are created. Search tests mark types as targets with TargetAsync and query
 * through SearchAsync, which always orders by NAME.
 */
using System.Text.Json;
using Brabenia.Infrastructure.Data;

namespace Brabenia.Tests;

/// <summary>
/// My items, notifications, comments and global search, through POST /api/{request}.
/// </summary>
public class PersonalJobsTests : IClassFixture<BrabeniaFactory>
{
    private readonly BrabeniaFactory _factory;

    public PersonalJobsTests(BrabeniaFactory factory)
    {
        _factory = factory;
    }

    /// <summary>
    /// Requests sent without a user are expected to act as this admin node, as the my-items test
    /// shows.
    /// </summary>
    private Task<int> AdminAsync() => _factory.ScalarAsync("SELECT Oid AS Value FROM ss_nodes WHERE SmartKey = 'admin'");

    private static string[] Names(JsonElement list, string name = "name")
        => list.EnumerateArray().Select(e => e.GetProperty(name).GetString()).ToArray();

    /// <summary>
    /// A node of a search target type.
    /// </summary>
    private async Task<int> TargetAsync(string typeKey, string name, int acid = BrabeniaDbInitialiser.DefaultAcid)
    {
        // The node's key and name are both the given name, and it sits under node 1.
        int oid = await _factory.NodeAsync(typeKey, name, name, 1, acid);
        // The flag is set on the whole type, so every node of that type becomes a search target,
        // not just this one.
        await _factory.SqlAsync("UPDATE ss_types SET SearchTarget = 1 WHERE Key = {0}", typeKey);
        return oid;
    }

    /// <summary>
    /// Defaults to the first page of ten, sorted ascending by NAME, with an empty category.
    /// </summary>
    private Task<JsonElement> SearchAsync(string phrase, string category = "", int page = 1, int pageSize = 10, string direction = "ASC")
        => _factory.SendAsync("GetSearchResultsQuery", new { phrase, category, criteria = new { page, pageSize, orderBy = new { column = "NAME", direction } } });

    [Fact]
    public async Task GetCommentsQuery_lists_the_comments_of_the_item_with_their_attributes()
    {
        int item = await _factory.NodeAsync("PROJECT", "P-COMMENTS", "Commented", 1);
        int first = await _factory.NodeAsync("COMMENT", "C-1", "First", item);
        await _factory.NodeAsync("COMMENT", "C-2", "Second", item);
        await _factory.NodeAsync("DOCUMENT", "D-1", "Not a comment", item);
        await _factory.AttributeAsync(first, "COMMENT_TEXT", "Looks good", "LARGETEXT");

        var vm = await _factory.SendAsync("GetCommentsQuery", new { contextoid = item });

        var nodes = vm.GetProperty("nodes");
        // Only COMMENT children are listed; the DOCUMENT child is left out.
        Assert.Equal(["First", "Second"], Names(nodes));
        // Only the first comment was given an attribute.
        Assert.Equal("COMMENT_TEXT:Looks good", string.Join(",", nodes[0].GetProperty("attributes").EnumerateArray()
            .Select(a => a.GetProperty("key").GetString() + ":" + a.GetProperty("value").GetString())));
    }

    [Fact]
    public async Task GetMyItemsQuery_lists_the_items_the_user_authored()
    {
        int admin = await AdminAsync();
        // Created B before A, yet NAME ASC returns A first; "Theirs" is not authored by admin, so
        // the total is 2.
        foreach (string name in new[] { "Mine B", "Mine A" })
        {
            int oid = await _factory.NodeAsync("PROJECT", name, name, 1);
            await _factory.SqlAsync("UPDATE ss_nodes SET AuthorOid = {0} WHERE Oid = {1}", admin, oid);
        }
        await _factory.NodeAsync("PROJECT", "Theirs", "Theirs", 1);

        var vm = await _factory.SendAsync("GetMyItemsQuery", new { criteria = new { page = 1, pageSize = 10, orderBy = new { column = "NAME", direction = "ASC" } } });

        Assert.Equal(2, vm.GetProperty("totalItems").GetInt32());
        Assert.Equal(["Mine A", "Mine B"], Names(vm.GetProperty("items")));

        // Moving Mine B a day back puts it first under LASTUPDATE ascending.
        await _factory.SqlAsync("UPDATE ss_nodes SET ModifiedUtc = datetime('now', '-1 day') WHERE SmartKey = 'Mine B'");
        vm = await _factory.SendAsync("GetMyItemsQuery", new { criteria = new { page = 1, pageSize = 10, orderBy = new { column = "LASTUPDATE", direction = "ASC" } } });
        Assert.Equal(["Mine B", "Mine A"], Names(vm.GetProperty("items")));
    }

    [Fact]
    public async Task GetNotificationsQuery_lists_the_notifications_of_the_user_inbox_newest_first()
    {
        // Each notification holds a VIRTUAL_INBOX that holds the user it is for.
        async Task<int> NotificationAsync(string key, string userKey)
        {
            int oid = await _factory.NodeAsync("NOTIFICATION", key, key);
            await _factory.NestAsync(await _factory.NodeAsync("VIRTUAL_INBOX", "INBOX-" + key, "Inbox", oid), userKey);
            return oid;
        }
        // N-1 is read and N-2 unread; N-2 is created later and is expected first.
        foreach (var (key, read) in new[] { ("N-1", "True"), ("N-2", "False") })
        {
            int oid = await NotificationAsync(key, "admin");
            await _factory.AttributeAsync(oid, "TITLE", "Title " + key);
            await _factory.AttributeAsync(oid, "PATH", "/path/" + key);
            await _factory.AttributeAsync(oid, "READ", read, "BOOLEAN");
        }
        await _factory.NodeAsync("USER_PUBLIC", "bob", "Bob");
        // Bob's notification must not show in admin's list.
        await NotificationAsync("N-3", "bob");

        var vm = await _factory.SendAsync("GetNotificationsQuery", new { userKey = "admin" });

        Assert.Equal(["Title N-2:/path/N-2:False", "Title N-1:/path/N-1:True"], vm.GetProperty("items").EnumerateArray()
            .Select(n => $"{n.GetProperty("title").GetString()}:{n.GetProperty("path").GetString()}:{n.GetProperty("isRead").GetBoolean()}"));
    }

    [Fact]
    public async Task GetSearchResultsQuery_finds_readable_search_targets_by_name_or_searchable_value()
    {
        await TargetAsync("PROJECT", "Zebra project");
        int document = await TargetAsync("DOCUMENT", "Plain document");
        // The document matches through its KEYWORDS value, not its name, and the match ignores
        // case ("zebra" finds "ZEBRA").
        await _factory.AttributeAsync(document, "KEYWORDS", "striped ZEBRA");
        // COMMENT is never made a search target, so this node is not expected in results.
        await _factory.NodeAsync("COMMENT", "Zebra comment", "Zebra comment", 1);
        // Read access is granted to Eve on ZEBRA_AC, and the searching user is expected not to see
        // this project.
        await TargetAsync("PROJECT", "Hidden zebra", await _factory.GrantReadAsync("ZEBRA_AC", await _factory.NodeAsync("USER_PUBLIC", "eve", "Eve")));

        // "All Categories" applies no category filter, and "okapi" matches nothing, giving an
        // empty list and a total of 0.
        var found = await SearchAsync("zebra", "All Categories");
        var none = await SearchAsync("okapi");

        // Sorted by NAME ascending: "Plain document" comes before "Zebra project".
        Assert.Equal(["Plain document", "Zebra project"], Names(found.GetProperty("types")));
        Assert.Equal(2, found.GetProperty("totalItems").GetInt32());
        Assert.Empty(none.GetProperty("types").EnumerateArray());
        Assert.Equal(0, none.GetProperty("totalItems").GetInt32());
    }

    [Fact]
    public async Task Search_keeps_to_the_category_asked()
    {
        await TargetAsync("PROJECT", "Kudu project");
        await TargetAsync("DOCUMENT", "Kudu document");

        // A category key limits the results to nodes of that type.
        var vm = await SearchAsync("kudu", "DOCUMENT");

        Assert.Equal(["Kudu document"], Names(vm.GetProperty("types")));
    }

    [Fact]
    public async Task Search_answers_one_page_in_the_order_asked_with_the_total()
    {
        for (int i = 1; i <= 7; i++)
        {
            await TargetAsync("PROJECT", $"Gnu {i}");
        }

        // Sorted descending, the names are Gnu 7 down to Gnu 1; page 2 of size 3 skips 7, 6 and 5,
        // giving 4, 3, 2, while the total still counts all seven.
        var vm = await SearchAsync("gnu", page: 2, pageSize: 3, direction: "DESC");

        Assert.Equal(["Gnu 4", "Gnu 3", "Gnu 2"], Names(vm.GetProperty("types")));
        Assert.Equal(7, vm.GetProperty("totalItems").GetInt32());
    }
}
