/*
 * Checks the data-layer queries against rows written straight into the class's own SQLite database
 * through the factory's SQL helpers. Those rows are then asked for over POST /api with the
 * X-Brabenia-User header, as admin unless viewer is named. InitializeAsync seeds a viewer group
 * and user, two access controls, four sections, two features and the root settings, then clears
 * the program's cache so the queries see them. The database outlives each test, so every test adds
 * rows under smart keys of its own.
 */
using System.Text.Json;

namespace Brabenia.Tests;

/// <summary>
/// The data layer: features, system configuration, sections, explorer types, node lists, node
/// attributes and the browse view, and the READ access rule they rest on.
/// </summary>
public class DataJobsTests : IClassFixture<BrabeniaFactory>, IAsyncLifetime
{
    private readonly BrabeniaFactory _factory;

    public DataJobsTests(BrabeniaFactory factory)
    {
        _factory = factory;
    }

    /// <summary>
    /// Sections and features every test reads; added once, for the first test.
    /// </summary>
    public async Task InitializeAsync()
    {
        // xUnit runs InitializeAsync on a new instance before every test, so the seed is guarded:
        // it runs only while ss_sections is empty, and once the first seed has added its sections
        // every later test returns at once.
        if (await _factory.ScalarAsync("SELECT count(*) AS Value FROM ss_sections") > 0)
        {
            return;
        }
        // The Viewers group is nested under node 1, the root whose ENVIRONMENT and TIME_ZONE_INFO
        // are set below. The viewer user is nested under the group, and that nesting is the
        // membership through which it reads REPORTS.
        int viewers = await _factory.NodeAsync("GROUP", "GROUP_VIEWERS", "Viewers", 1);
        await _factory.NodeAsync("USER_PUBLIC", "viewer", "Viewer", viewers);
        // VIEWERS grants READ to the group node, so its members read whatever carries viewersAcid.
        // NOBODY grants READ to Oid 0, which no node added here has, so whatever carries
        // hiddenAcid is read by no signed-in user, admin included, as the menu tests show.
        int viewersAcid = await _factory.GrantReadAsync("VIEWERS", viewers);
        int hiddenAcid = await _factory.GrantReadAsync("NOBODY", 0);
        // HOME carries acid 2, which admin reads and viewer does not. is-nav-menu puts it in the
        // left menu and the item with is-submenu gives its Inbox subsection. is-action with
        // description makes it a welcome shortcut, and title is what GetInfoPageQuery returns.
        await SectionAsync("HOME", 2, 1, "<parameter name=\"href\" value=\"/home\"/><parameter name=\"is-nav-menu\" value=\"true\"/>" +
            "<parameter name=\"is-action\" value=\"true\"/><parameter name=\"description\" value=\"Start here\"/><parameter name=\"title\" value=\"Home page\"/>" +
            "<parameter name=\"item\" value=\"a\"><attribute name=\"title\" value=\"Inbox\"/><attribute name=\"is-submenu\" value=\"true\"/></parameter>");
        // REPORTS is a menu entry that only the Viewers group reads; without is-action it is no
        // shortcut.
        await SectionAsync("REPORTS", viewersAcid, 2, "<parameter name=\"is-nav-menu\" value=\"true\"/>");
        // SECRET is both a menu entry and an action but sits behind NOBODY, so it appears in no
        // list and its info page is the virtual one.
        await SectionAsync("SECRET", hiddenAcid, 3, "<parameter name=\"is-nav-menu\" value=\"true\"/><parameter name=\"is-action\" value=\"true\"/>");
        // The color and type parameters make the explorer cards. TASK's acid attribute names the
        // NOBODY access control by key, so only the PROJECT card, with its title and description,
        // is shown.
        await SectionAsync("EXPLORER", 2, 4, "<parameter name=\"color\" value=\"#abc\"/>" +
            "<parameter name=\"type\" value=\"PROJECT\"><attribute name=\"title\" value=\"Projects\"/><attribute name=\"description\" value=\"All projects\"/></parameter>" +
            "<parameter name=\"type\" value=\"TASK\"><attribute name=\"title\" value=\"Tasks\"/><attribute name=\"acid\" value=\"NOBODY\"/></parameter>");
        // ENABLED is a BOOLEAN stored in Value and VALUE is plain text; the flag and value test
        // reads both.
        int feature = await _factory.NodeAsync("FEATURE", "customer_resource", "Customer resource");
        await _factory.AttributeAsync(feature, "ENABLED", "True", "BOOLEAN");
        await _factory.AttributeAsync(feature, "VALUE", "blue");
        // This VALUE of 20 is what GetSystemConfigQuery returns as sysMaxLengthFile.
        int upload = await _factory.NodeAsync("FEATURE", "MAX_SIZE_UPLOAD_FILES_MB", "Upload size");
        await _factory.AttributeAsync(upload, "VALUE", "20");
        // Setting SearchTarget to 1 on the PROJECT type is what puts PROJECT in searchCategories.
        await _factory.SqlAsync("UPDATE ss_types SET SearchTarget = 1 WHERE Key = 'PROJECT'");
        // The root's ENVIRONMENT and TIME_ZONE_INFO saved as a save leaves them: the old rows closed, the new ones current.
        await _factory.SqlAsync("UPDATE ss_attributes SET Active = 0 WHERE NodeOid = 1 AND DefinitionOid IN " +
            "(SELECT Oid FROM ss_attribute_definitions WHERE Key IN ('ENVIRONMENT', 'TIME_ZONE_INFO'))");
        // QA and America/New_York are the values that the environment and timeZoneDate assertions
        // expect.
        await _factory.AttributeAsync(1, "ENVIRONMENT", "QA");
        await _factory.AttributeAsync(1, "TIME_ZONE_INFO", "America/New_York");
        // The rows above bypass the program, whose process-wide cache holds the system root.
        // Clearing that cache through the API makes the queries read the new rows.
        await _factory.SendAsync("CacheClearCommand");
    }

    /// <summary>
    /// Nothing is removed after a test, so rows that one test adds stay for the next.
    /// </summary>
    public Task DisposeAsync() => Task.CompletedTask;

    private Task SectionAsync(string key, int acid, int sequence, string parameters)
        => _factory.SqlAsync("INSERT INTO ss_sections (Key, Acid, Name, Sequence, XmlConfig, CreatedUtc, AuthorOid, ModifiedUtc, EditorOid) " +
            "VALUES ({0}, {1}, {0}, {2}, {3}, datetime('now'), 0, datetime('now'), 0)", key, acid, sequence, $"<secdata><parameters>{parameters}</parameters></secdata>");

    /// <summary>
    /// Takes one string property from each element of a JSON array, in order, so the assertions
    /// compare ordered lists; an element that lacks the property makes GetProperty throw.
    /// </summary>
    private static IEnumerable<string> Strings(JsonElement array, string property)
        => array.EnumerateArray().Select(e => e.GetProperty(property).GetString());

    [Fact]
    public async Task Feature_flag_and_value_and_the_defaults_of_a_missing_feature()
    {
        // There are three cases: a null key reads as enabled, the seeded feature gives its VALUE
        // blue, and a key with no feature node reads as disabled rather than failing.
        Assert.True((await _factory.SendAsync("GetFeatureEnabledQuery", new { featureKey = (string)null })).GetBoolean());
        Assert.Equal("blue", (await _factory.SendAsync("GetFeatureValueQuery", new { featureKey = "customer_resource" })).GetString());
        Assert.False((await _factory.SendAsync("GetFeatureEnabledQuery", new { featureKey = "NO_SUCH_FEATURE" })).GetBoolean());
    }

    [Fact]
    public async Task GetSystemConfigQuery_reads_the_root_the_features_and_the_search_categories()
    {
        // This class's seed writes only the environment, the upload limit and the search target.
        // culture, decimalDigits and autoSaveEnabled are not written here, so they check what the
        // program starts with.
        var config = await _factory.SendAsync("GetSystemConfigQuery");
        Assert.Equal("en-US", config.GetProperty("culture").GetString());
        Assert.Equal("QA", config.GetProperty("environment").GetString());
        Assert.Equal(20, config.GetProperty("sysMaxLengthFile").GetInt32());
        Assert.Equal(2, config.GetProperty("decimalDigits").GetInt32());
        Assert.True(config.GetProperty("autoSaveEnabled").GetBoolean());
        Assert.Contains("PROJECT", config.GetProperty("searchCategories").ToString());
    }

    [Fact]
    public async Task GetSystemInfoQuery_adds_the_signed_in_user()
    {
        // The answer wraps the same configuration under config and the signed-in viewer under
        // user. timeZoneDate is the root's TIME_ZONE_INFO name exactly as stored.
        var info = await _factory.SendAsync("GetSystemInfoQuery", user: "viewer");
        Assert.Equal(20, info.GetProperty("config").GetProperty("sysMaxLengthFile").GetInt32());
        Assert.Contains("viewer", info.GetProperty("user").ToString());
        Assert.Equal("America/New_York", info.GetProperty("config").GetProperty("timeZoneDate").GetString());
    }

    [Fact]
    public async Task GetLeftMenuItemsQuery_leaves_out_the_sections_the_user_may_not_read()
    {
        // Admin gets HOME alone: this seed nests only the viewer in the Viewers group that reads
        // REPORTS, and no one reads SECRET.
        var admin = await _factory.SendAsync("GetLeftMenuItemsQuery");
        Assert.Equal(["HOME"], Strings(admin.GetProperty("sectionMenuDto"), "key"));
        Assert.Equal(["Inbox"], Strings(admin.GetProperty("sectionMenuDto")[0].GetProperty("subsections"), "title"));

        // The viewer reads REPORTS through its group, and neither HOME nor SECRET.
        var viewer = await _factory.SendAsync("GetLeftMenuItemsQuery", user: "viewer");
        Assert.Equal(["REPORTS"], Strings(viewer.GetProperty("sectionMenuDto"), "key"));
    }

    [Fact]
    public async Task GetWelcomeShorcutsQuery_returns_the_readable_action_sections()
    {
        // SECRET is an action too but unreadable, so HOME is the only shortcut. Its title is HOME,
        // the section's name (equal to its key here) rather than the title parameter Home page,
        // while description does come from the parameter.
        var shortcuts = await _factory.SendAsync("GetWelcomeShorcutsQuery");
        Assert.Equal(["HOME"], Strings(shortcuts, "title"));
        Assert.Equal("Start here", shortcuts[0].GetProperty("description").GetString());
    }

    [Fact]
    public async Task GetInfoPageQuery_reads_the_section_or_builds_a_virtual_page()
    {
        // A readable section gives its title parameter. SECRET, which no one reads, gives instead
        // a page whose sectionKey is SHORTCUTS.
        var page = await _factory.SendAsync("GetInfoPageQuery", new { pageName = "HOME" });
        Assert.Equal("Home page", page.GetProperty("title").GetString());
        var secret = await _factory.SendAsync("GetInfoPageQuery", new { pageName = "SECRET" });
        Assert.Equal("SHORTCUTS", secret.GetProperty("sectionKey").GetString());
    }

    [Fact]
    public async Task Explorer_cards_the_user_may_see_and_a_type_title()
    {
        // With an empty body the cards come from the EXPLORER section.
        var cards = await _factory.SendAsync("GetNodesQuery");
        Assert.Equal("#abc", cards.GetProperty("color").GetString());
        Assert.Equal(["PROJECT"], Strings(cards.GetProperty("nodes"), "key"));

        var type = await _factory.SendAsync("GetNodesTypesInfoQuery", new { tk = "PROJECT" });
        Assert.Equal("Projects", type.GetProperty("typeName").GetString());
        Assert.Equal("All projects", type.GetProperty("description").GetString());
    }

    [Fact]
    public async Task GetNodesByTypeQuery_lists_readable_nodes_by_type_and_children()
    {
        // P-HIDDEN carries acid 999, which no access control added here has, so no list shows it.
        // The task is nested under the readable portfolio, whose Oid the criteria pass.
        int project = await _factory.NodeAsync("PORTFOLIO", "P-LIST", "Alpha portfolio", 1);
        await _factory.NodeAsync("PORTFOLIO", "P-HIDDEN", "Hidden portfolio", 1, acid: 999);
        await _factory.NodeAsync("TASK", "T-1", "First task", project);
        // Both calls sort by name and ask for the first page of ten. showChildren switches from
        // the nodes of type tk to the children of oid, so the same tk gives Alpha portfolio in one
        // case and First task in the other.
        object Criteria(bool children) => new { searchToken = "", orderBy = new { column = "NAME", direction = "ASC" }, page = 1, pageSize = 10, showChildren = children, oid = project };

        var byType = await _factory.SendAsync("GetNodesByTypeQuery", new { tk = "PORTFOLIO", criteria = Criteria(false) });
        Assert.Equal(["Alpha portfolio"], Strings(byType.GetProperty("types"), "name"));
        var children = await _factory.SendAsync("GetNodesByTypeQuery", new { tk = "PORTFOLIO", criteria = Criteria(true) });
        Assert.Equal(["First task"], Strings(children.GetProperty("types"), "name"));
    }

    [Fact]
    public async Task GetNodeAttributesQuery_lists_the_current_values()
    {
        int node = await _factory.NodeAsync("PROJECT", "P-ATTR", "Attributes project", 1);
        // BUDGET goes into Value as NUMERIC. The KEYWORDS text value is expected to be missing,
        // leaving only 1200 in the list.
        await _factory.AttributeAsync(node, "BUDGET", "1200", "NUMERIC");
        await _factory.AttributeAsync(node, "KEYWORDS", "left out");
        var vm = await _factory.SendAsync("GetNodeAttributesQuery", new { oid = node });
        Assert.Equal(["1200"], Strings(vm.GetProperty("attributes"), "value"));
    }

    [Fact]
    public async Task GetBrowseViewQuery_returns_the_project_browse_view()
    {
        // A display, then a view in EXPLORER that uses it; GetBrowseViewQuery, asked with an empty
        // body, answers with this view's name and display key.
        await _factory.SqlAsync("INSERT INTO ss_displays (Key, Acid, DisplayClassKey, Name, XmlConfig, CreatedUtc, AuthorOid, ModifiedUtc, EditorOid) " +
            "VALUES ('PROJECT1_BROWSE', 2, NULL, 'Project browse', '<dspinfo/>', datetime('now'), 0, datetime('now'), 0)");
        await _factory.SqlAsync("INSERT INTO ss_views (SectionKey, ContextKey, DisplayKey, RegionKey, Acid, Name, Sequence, CreatedUtc, AuthorOid, ModifiedUtc, EditorOid) " +
            "VALUES ('EXPLORER', NULL, 'PROJECT1_BROWSE', NULL, 2, {0}, 1, datetime('now'), 0, datetime('now'), 0)", "Browse");
        var view = await _factory.SendAsync("GetBrowseViewQuery");
        Assert.Equal("Browse", view.GetProperty("name").GetString());
        Assert.Equal("PROJECT1_BROWSE", view.GetProperty("displayKey").GetString());
    }
}
