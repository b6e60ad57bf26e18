/*
 * Tests the method, view and dashboard queries on displays, methods, views and controls written
 * straight into the class's database. MethodAsync adds a display with a method or view row of the
 * same key, ControlAsync adds controls to a display, and the queries are then asked over the API.
 * The whole class shares one database, so every test uses keys of its own. Where rows of other
 * tests could also match, it picks its own out by Oid or name.
 */
using System.Text.Json;
using Brabenia.Infrastructure.Data;

namespace Brabenia.Tests;

/// <summary>
/// Methods, views and dashboards: home shortcuts, forms, explore details, views, dashboards, the
/// access filter on methods and the control type.
/// </summary>
public class MethodJobsTests : IClassFixture<BrabeniaFactory>
{
    /// <summary>
    /// The context xpath of the root, used both as ContextKey and as the queries' xpathContext.
    /// </summary>
    private const string Root = "/SYSTEM_ROOT";
    private readonly BrabeniaFactory _factory;

    public MethodJobsTests(BrabeniaFactory factory)
    {
        _factory = factory;
    }

    /// <summary>
    /// Every display gets acid 2; the acid that differs between tests is the one on the method or
    /// view row.
    /// </summary>
    private async Task DisplayAsync(string key, string name, string xml, string displayClass = "FORM")
        => await _factory.SqlAsync("INSERT INTO ss_displays (Key, Acid, DisplayClassKey, Name, XmlConfig, CreatedUtc, AuthorOid, ModifiedUtc, EditorOid) " +
            "VALUES ({0}, 2, {1}, {2}, {3}, datetime('now'), 0, datetime('now'), 0)", key, displayClass, name, xml);

    /// <summary>
    /// A method (or a view, table ss_views) on a new display of the same name.
    /// </summary>
    private async Task<int> MethodAsync(string section, string region, string context, string display, string name, string xml = "<dspinfo/>",
        string displayClass = "FORM", int acid = BrabeniaDbInitialiser.DefaultAcid, string table = "ss_methods")
    {
        // The display is inserted first so that the method or view row can name it by DisplayKey.
        // ss_methods and ss_views take the same columns, so one insert serves both.
        await DisplayAsync(display, name, xml, displayClass);
        await _factory.SqlAsync($"INSERT INTO {table} (SectionKey, RegionKey, ContextKey, DisplayKey, Name, Acid, Sequence, CreatedUtc, AuthorOid, ModifiedUtc, EditorOid) " +
            "VALUES ({0}, {1}, {2}, {3}, {4}, {5}, 0, datetime('now'), 0, datetime('now'), 0)", section, region, context, display, name, acid);
        // max(Oid) is the row just added, because the tests of the assembly run one at a time.
        return await _factory.ScalarAsync($"SELECT max(Oid) AS Value FROM {table}");
    }

    /// <summary>
    /// The name doubles as the key, and Sequence sets the order. NULLIF turns the empty-string
    /// defaults into NULL, so a control that is given no xml, action info or action type stores
    /// none of them.
    /// </summary>
    private Task<int> ControlAsync(string display, string name, int sequence, string xml = "", string actionInfo = "", string actionType = "", int definition = 0)
        => _factory.SqlAsync("INSERT INTO ss_display_controls (Key, DisplayKey, Name, XmlConfig, ActionInfoKey, ActionTypeKey, AttributeDefinitionOid, Active, Sequence, Mandatory, " +
            "CreatedUtc, AuthorOid, ModifiedUtc, EditorOid) VALUES ({1}, {0}, {1}, NULLIF({2}, ''), NULLIF({3}, ''), NULLIF({4}, ''), {5}, 1, {6}, 0, datetime('now'), 0, datetime('now'), 0)",
            display, name, xml, actionInfo, actionType, definition, sequence);

    /// <summary>
    /// Names takes one property from each element of an array; Strings takes several properties of
    /// one element, in the order named.
    /// </summary>
    private static string[] Names(JsonElement list, string name = "name")
        => list.EnumerateArray().Select(e => e.GetProperty(name).GetString()).ToArray();

    private static string[] Strings(JsonElement element, params string[] names)
        => names.Select(n => element.GetProperty(n).GetString()).ToArray();

    [Fact]
    public async Task GetHomeMehodsQuery_lists_the_home_shortcuts_with_group_and_description()
    {
        // HOME/SHORTCUTS at the root makes this a home shortcut. group and description come from
        // the display parameters, and uriAction is built from the Oid, e.g. /method/7 for Oid 7.
        int oid = await MethodAsync("HOME", "SHORTCUTS", Root, "NEW_USER", "New user",
            "<dspinfo><parameter name=\"group\" value=\"Users\"/><parameter name=\"description\" value=\"Adds a user\"/></dspinfo>");

        var vm = await _factory.SendAsync("GetHomeMehodsQuery");

        // Other tests add HOME shortcuts to the same database, so this one is picked out by its
        // Oid.
        var dto = vm.GetProperty("homeMethodsDtos").EnumerateArray().Single(m => m.GetProperty("oid").GetInt32() == oid);
        Assert.Equal(["New user", "Users", "Adds a user", $"/method/{oid}"], Strings(dto, "name", "group", "description", "uriAction"));
    }

    [Fact]
    public async Task GetExperimentsQuery_takes_the_uri_from_the_display()
    {
        // A uri parameter on the display takes the place of the /method/{oid} address, so
        // uriAction is /lab.
        await MethodAsync("HOME", "SHORTCUTS", Root, "EXPERIMENT", "Experiment", "<dspinfo><parameter name=\"uri\" value=\"/lab\"/></dspinfo>");

        var vm = await _factory.SendAsync("GetExperimentsQuery");

        Assert.Equal("/lab", vm.GetProperty("methods").EnumerateArray().Single(m => m.GetProperty("name").GetString() == "Experiment").GetProperty("uriAction").GetString());
    }

    [Fact]
    public async Task GetMethodsQuery_builds_the_forms_of_a_section_with_their_controls()
    {
        // The mode readonly comes back as viewMode ReadOnly, and the action parameter becomes the
        // first entry of actions.
        await MethodAsync("FORMS", "MAIN", "/SYSTEM_ROOT/PROJECT", "EDIT_PROJECT", "Edit project",
            "<dspinfo><parameter name=\"description\" value=\"Edits\"/><parameter name=\"mode\" value=\"readonly\"/><parameter name=\"action\" value=\"save\"/></dspinfo>");
        // Title is inserted first but has sequence 2, so the controls come back by Sequence:
        // Owner, then Title.
        await ControlAsync("EDIT_PROJECT", "Title", 2, actionInfo: "TEXT_DEFAULT");
        await ControlAsync("EDIT_PROJECT", "Owner", 1, actionInfo: "TEXT_DEFAULT");

        var form = (await _factory.SendAsync("GetMethodsQuery", new { section = "FORMS", region = "MAIN", xpathContext = "/SYSTEM_ROOT/PROJECT" })).GetProperty("methods")[0];

        Assert.Equal(["Edits", "ReadOnly", "save"], [.. Strings(form, "description", "viewMode"), form.GetProperty("actions")[0].GetString()]);
        Assert.Equal(["Owner", "Title"], form.GetProperty("controls").EnumerateArray().Select(c => c.GetProperty("displayControl").GetProperty("name").GetString()));
    }

    [Fact]
    public async Task GetMethodQuery_renders_a_task_form_when_the_item_sits_in_the_queue()
    {
        // contextIdentity names the parent Oid, then the child Oid. With the item nested under the
        // queue, queue_item renders the form with its description and buttonsavetext. item_queue,
        // a nesting that does not exist, gets a failing status.
        int method = await MethodAsync("MYTASKS", "MAIN", "/QUEUE", "REVIEW", "Review",
            "<dspinfo><parameter name=\"description\" value=\"Check it\"/><parameter name=\"buttonsavetext\" value=\"Send\"/></dspinfo>");
        int queue = await _factory.NodeAsync("QUEUE", "Q-1", "Queue", 1);
        int item = await _factory.NodeAsync("PROJECT", "P-Q", "Queued project", queue);

        var vm = await _factory.SendAsync("GetMethodQuery", new { methodOid = method, contextXpath = "/QUEUE/PROJECT", contextIdentity = $"{queue}_{item}" });
        var elsewhere = await _factory.PostAsync("GetMethodQuery", new { methodOid = method, contextXpath = "/QUEUE/PROJECT", contextIdentity = $"{item}_{queue}" });

        Assert.Equal(["Review", "Check it", "Send"], Strings(vm, "name", "description", "saveButtonText"));
        Assert.False(elsewhere.IsSuccessStatusCode);
    }

    [Fact]
    public async Task GetMethodQuery_autorenders_the_attributes_of_the_type_with_a_lookup_list()
    {
        // autorender builds the controls from the GADGET type's attribute definitions. COLOR is
        // tied to the type through ss_types_attribute_definitions. A LOOKUP_LIST node with the
        // same smart key, COLOR, holds Red then Blue and supplies the choices.
        int method = await MethodAsync("EXPLORER", "MAIN", Root, "GADGET_AUTO", "Gadget", "<dspinfo><parameter name=\"autorender\" value=\"true\"/></dspinfo>");
        int gadget = await _factory.NodeAsync("GADGET", "G-1", "First gadget", 1);
        int color = await _factory.DefinitionAsync("COLOR");
        await _factory.SqlAsync("INSERT INTO ss_types_attribute_definitions (AttributeDefinitionOid, TypeOid, Encrypted, Active, Sequence, CreatedUtc, AuthorOid, ModifiedUtc, EditorOid) " +
            "SELECT {0}, Oid, 0, 1, 1, datetime('now'), 0, datetime('now'), 0 FROM ss_types WHERE Key = 'GADGET'", color);
        int list = await _factory.NodeAsync("LOOKUP_LIST", "COLOR", "Colors", 1);
        await _factory.NodeAsync("LIST_ITEM", "RED", "Red", list);
        await _factory.NodeAsync("LIST_ITEM", "BLUE", "Blue", list);
        await _factory.AttributeAsync(gadget, "COLOR", "BLUE");

        // 1_{gadget} places the gadget under the root, where NodeAsync nested it.
        var vm = await _factory.SendAsync("GetMethodQuery", new { methodOid = method, contextXpath = "/SYSTEM_ROOT/GADGET", contextIdentity = $"1_{gadget}" });

        var controls = vm.GetProperty("controls");
        // The third control is COLOR: a Select whose catalog lists the items in insertion order,
        // and whose valueString is the stored key BLUE, not the text Blue.
        Assert.Equal(["Numeric", "Text", "Select"], controls.EnumerateArray().Select(c => c.GetProperty("type").GetString()));
        Assert.Equal(["Red", "Blue"], Names(controls[2].GetProperty("controlValue").GetProperty("catalog").GetProperty("values"), "text"));
        Assert.Equal("BLUE", controls[2].GetProperty("valueString").GetString());
    }

    [Fact]
    public async Task GetMethodQueryKey_renders_the_form_of_a_display_key_without_security()
    {
        // acid 999 matches no access control, yet the form is found by its display key and
        // rendered, with close as its action.
        await MethodAsync("FORMS", "MAIN", Root, "LOCKED_FORM", "Locked form", "<dspinfo><parameter name=\"action\" value=\"close\"/></dspinfo>", acid: 999);

        var vm = await _factory.SendAsync("GetMethodQueryKey", new { key = "LOCKED_FORM", contextXpath = Root, contextIdentity = "1" });

        Assert.Equal(["Locked form", "close"], [.. Strings(vm, "name"), vm.GetProperty("actions")[0].GetString()]);
    }

    [Fact]
    public async Task GetMethodQueryByKey_finds_the_method_of_a_display_in_a_section_and_region()
    {
        int oid = await MethodAsync("ADMIN", "TOOLS", Root, "CLEANUP", "Clean up");

        // The display key, with section and region, leads to the method row, and the answer
        // carries that row's Oid.
        var method = await _factory.SendAsync("GetMethodQueryByKey", new { key = "CLEANUP", section = "ADMIN", region = "TOOLS" });

        Assert.Equal(oid, method.GetProperty("oid").GetInt32());
    }

    [Fact]
    public async Task GetExploreDetailsQuery_gives_the_child_views_with_the_node_their_xpath_reaches()
    {
        await MethodAsync("EXPLORER", "TABS", Root, "DOCS_VIEW", "Documents", table: "ss_views");
        // The details view's section parameter lists DOCS_VIEW under the alias Docs, with the
        // lookup xpath /DOCUMENT. From the project, that xpath reaches the DOCUMENT node nested
        // beneath it.
        await MethodAsync("EXPLORER", "DETAILS", Root, "PROJECT_DETAILS", "Project details", table: "ss_views", xml: "<dspinfo><parameter name=\"section\">" +
            "<attribute name=\"type\" value=\"views\"/><attribute name=\"view\" key=\"DOCS_VIEW\" alias=\"Docs\" visible=\"true\"><lookup xpath=\"/DOCUMENT\"/></attribute>" +
            "</parameter></dspinfo>");
        int project = await _factory.NodeAsync("PROJECT", "P-DOCS", "Documented project", 1);
        int document = await _factory.NodeAsync("DOCUMENT", "D-1", "Plan", project);

        var vm = await _factory.SendAsync("GetExploreDetailsQuery", new { oid = project, viewkey = "PROJECT_DETAILS" });

        var tab = vm.GetProperty("itemsView").EnumerateArray().Single();
        // key and alias come from the view attribute, while name and region come from the
        // DOCS_VIEW row. childOid is the document the lookup reached, and oid is the project that
        // was asked for.
        Assert.Equal(["DOCS_VIEW", "Docs", "Documents", "TABS"], Strings(tab, "key", "alias", "name", "region"));
        Assert.Equal([document, project], new[] { tab.GetProperty("childOid").GetInt32(), tab.GetProperty("oid").GetInt32() });
    }

    [Fact]
    public async Task GetFenixViewsQuery_gives_the_methods_or_the_views_by_type()
    {
        await MethodAsync("CATALOG", "ACTIONS", Root, "ADD_ITEM", "Add item", "<dspinfo><parameter name=\"group\" value=\"Items\"/></dspinfo>");
        await MethodAsync("CATALOG", "TABS", Root, "ITEMS_VIEW", "Items", table: "ss_views");
        // One query object serves both calls: type methods reads methodRegion ACTIONS, and the
        // copy made with type views reads region TABS.
        var query = new { identity = "1", context = Root, section = "CATALOG", region = "TABS", methodRegion = "ACTIONS", type = "methods" };

        var methods = await _factory.SendAsync("GetFenixViewsQuery", query);
        var views = await _factory.SendAsync("GetFenixViewsQuery", query with { type = "views" });

        Assert.Equal("Items", methods.GetProperty("methods")[0].GetProperty("group").GetString());
        Assert.Equal(["Items"], Names(views.GetProperty("views")));
    }

    [Fact]
    public async Task GetViewsQuery_lists_the_readable_views_of_a_section()
    {
        // Shelves is readable and uses a GRID display, from which classKey comes. Vault sits
        // behind acid 999, so only Shelves:GRID is listed.
        await MethodAsync("LIBRARY", "TABS", Root, "SHELF_VIEW", "Shelves", table: "ss_views", displayClass: "GRID");
        await MethodAsync("LIBRARY", "TABS", Root, "VAULT_VIEW", "Vault", table: "ss_views", acid: 999);

        var vm = await _factory.SendAsync("GetViewsQuery", new { section = "LIBRARY", region = "TABS", xpathContext = Root });

        Assert.Equal(["Shelves:GRID"], vm.GetProperty("views").EnumerateArray().Select(v => v.GetProperty("name").GetString() + ":" + v.GetProperty("classKey").GetString()));
    }

    [Fact]
    public async Task GetDashboardsQuery_lists_the_dashboards_and_reports_filtered_by_kind()
    {
        // SALES is a URL display and SALES_REPORT a REPORT display. The search token sales matches
        // both names, and filterBy dashboard keeps only the URL one, whose url comes back as
        // dashboards.
        await MethodAsync("DASHBOARDS", "REPORTS", Root, "SALES", "Sales board", "<dspinfo><parameter name=\"description\" value=\"Monthly\"/></dspinfo>", "URL");
        await MethodAsync("DASHBOARDS", "REPORTS", Root, "SALES_REPORT", "Sales report", displayClass: "REPORT");

        var vm = await _factory.SendAsync("GetDashboardsQuery", new { criteria = new { searchToken = "sales", filterBy = "dashboard" } });

        var dashboard = vm.GetProperty("dashboards").EnumerateArray().Single();
        Assert.Equal(["Sales board", "Monthly", "dashboards", "SALES"], Strings(dashboard, "name", "description", "url", "key"));
    }

    [Fact]
    public async Task GetDashboardByKeyQuery_finds_a_method_then_a_view()
    {
        // KPI is a method on a URL display with a url parameter; MAP exists only as a view, on a
        // REPORT display. KPI comes back with its url and type dashboard. MAP comes back with the
        // view's Oid, its key as url, and type report.
        await MethodAsync("DASHBOARDS", "REPORTS", Root, "KPI", "Key figures", "<dspinfo><parameter name=\"url\" value=\"https://bi/kpi\"/></dspinfo>", "URL");
        int view = await MethodAsync("DASHBOARDS", "VIEWS", Root, "MAP", "Map", table: "ss_views", displayClass: "REPORT");

        var method = await _factory.SendAsync("GetDashboardByKeyQuery", new { key = "KPI" });
        var fromView = await _factory.SendAsync("GetDashboardByKeyQuery", new { key = "MAP" });

        Assert.Equal(["Key figures", "https://bi/kpi", "dashboard"], Strings(method, "name", "url", "type"));
        Assert.Equal(view, fromView.GetProperty("oid").GetInt32());
        Assert.Equal(["MAP", "report"], Strings(fromView, "url", "type"));
    }

    [Fact]
    public async Task Methods_behind_an_access_control_the_user_lacks_stay_out()
    {
        // eve reads AC_EVE alone, and admin holds no entry in it, so each sees exactly one of the
        // two forms.
        int eve = await _factory.NodeAsync("USER_PUBLIC", "eve", "Eve", 1);
        int acid = await _factory.GrantReadAsync("AC_EVE", eve);
        await MethodAsync("SECURED", "MAIN", Root, "OPEN_FORM", "Open form");
        await MethodAsync("SECURED", "MAIN", Root, "EVE_FORM", "Eve's form", acid: acid);
        var query = new { section = "SECURED", region = "MAIN", xpathContext = Root };

        var admin = await _factory.SendAsync("GetMethodsQuery", query);
        // The third argument signs this request in as eve instead of admin.
        var user = await _factory.SendAsync("GetMethodsQuery", query, "eve");

        Assert.Equal(["Open form"], Names(admin.GetProperty("methods")));
        Assert.Equal(["Eve's form"], Names(user.GetProperty("methods")));
    }

    [Fact]
    public async Task The_control_type_comes_from_the_control_xml_then_the_action_info_then_the_data_type()
    {
        await MethodAsync("TYPES", "MAIN", Root, "TYPED_FORM", "Typed form");
        // AI_DATE's control parameter is datepicker. Agreed has its own checkbox xml as well as
        // AI_DATE, and the xml wins; Due has AI_DATE alone and so becomes a DatePicker.
        await _factory.SqlAsync("INSERT INTO ss_action_infos (Key, XmlConfig, CreatedUtc, AuthorOid, ModifiedUtc, EditorOid) " +
            "VALUES ('AI_DATE', '<actioninfo><parameter name=\"control\" value=\"datepicker\"/></actioninfo>', datetime('now'), 0, datetime('now'), 0)");
        int age = await _factory.DefinitionAsync("AGE", "INTEGER");
        await ControlAsync("TYPED_FORM", "Agreed", 1, "<javascript><parameter name=\"control\" value=\"checkbox\"/></javascript>", "AI_DATE");
        await ControlAsync("TYPED_FORM", "Due", 2, actionInfo: "AI_DATE");
        // Age has no control setting, so the INTEGER data type of its definition makes it Integer;
        // Plain has no definition and stays Text.
        await ControlAsync("TYPED_FORM", "Age", 3, actionType: "ATTRDISPLAY_TEXT", definition: age);
        await ControlAsync("TYPED_FORM", "Plain", 4, actionType: "ATTRDISPLAY_TEXT");
        // A data type the text control does not map (PHONE) stays a text control.
        await ControlAsync("TYPED_FORM", "Phone", 5, actionType: "ATTRDISPLAY_TEXT", definition: await _factory.DefinitionAsync("MOBILE", "PHONE"));

        var form = (await _factory.SendAsync("GetMethodsQuery", new { section = "TYPES", region = "MAIN", xpathContext = Root })).GetProperty("methods")[0];

        Assert.Equal(["Checkbox", "DatePicker", "Integer", "Text", "Text"], form.GetProperty("controls").EnumerateArray().Select(c => c.GetProperty("type").GetString()));
    }
}
