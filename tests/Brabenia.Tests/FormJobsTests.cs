/*
 * Exercises the form endpoints end to end through BrabeniaFactory: reading control values,
 * narrowing a catalog, filtering a tree, saving a method's values and adding, changing or deleting
 * grid rows. The form is seeded once for the class and kept in a static task. Each test adds its
 * own FORM_ITEM holding TITLE Hello, AMOUNT 12.5 and CHOICE B, so tests that write values never
 * see each other's changes even though they share one database. Controls are looked up by key and
 * addressed by oid, because the API keys both the values it returns and the values it takes by the
 * control oid as a string.
 */
using System.Text.Json;

namespace Brabenia.Tests;

/// <summary>
/// Form values and saving on a form with a text, a number, a select, a grid and a tree control,
/// each on an item of its own, through POST /api/{request}.
/// </summary>
public class FormJobsTests : IClassFixture<BrabeniaFactory>
{
    /// <summary>
    /// Fills CreatedUtc, AuthorOid, ModifiedUtc and EditorOid, in that order, at the end of the
    /// seed's VALUES lists.
    /// </summary>
    private const string Now = "datetime('now'), 0, datetime('now'), 0";
    /// <summary>
    /// xUnit builds a new instance for each test while the class fixture keeps one database, so the
    /// seeding task is static to run once; a second run would add the form's rows again.
    /// </summary>
    private static Task<int> _method;
    private readonly BrabeniaFactory _factory;

    public FormJobsTests(BrabeniaFactory factory)
    {
        _factory = factory;
    }

    [Fact]
    public async Task GetContextControlsValuesQuery_reads_each_control_from_the_item()
    {
        int method = await FormAsync(), item = await ItemAsync();

        var values = await ValuesAsync(method, item);

        Assert.Equal("Hello", await ValueAsync(values, "TITLE"));
        Assert.Equal("12.5", await ValueAsync(values, "AMOUNT"));
        // CHOICE answers with a catalog of its list items rather than an item value; index 1
        // points at Beta, the second entry, matching the B stored on the item.
        var catalog = values.GetProperty((await ControlAsync("CHOICE")).ToString()).GetProperty("catalog");
        Assert.Equal(["Alpha", "Beta"], catalog.GetProperty("values").EnumerateArray().Select(v => v.GetProperty("text").GetString()));
        Assert.Equal(1, catalog.GetProperty("index").GetInt32());
    }

    [Fact]
    public async Task GetControlValueQuery_narrows_the_catalog_by_the_filter()
    {
        int method = await FormAsync(), item = await ItemAsync();

        var value = await _factory.SendAsync("GetControlValueQuery", new
        {
            methodOid = method, controlOid = await ControlAsync("CHOICE"), filter = "alp", contextXPath = "/FORM_ITEM", contextIdentity = $"1_{item}"
        });

        Assert.True(value.GetProperty("isCatalog").GetBoolean());
        // The filter "alp" keeps only Alpha, whose value is A, although the two differ in case.
        Assert.Equal("A", Assert.Single(value.GetProperty("catalog").GetProperty("values").EnumerateArray()).GetProperty("value").GetString());
    }

    [Fact]
    public async Task GetTreeValuesQuery_gives_the_tree_below_the_item_kept_by_the_filter()
    {
        int method = await FormAsync(), item = await ItemAsync();
        // Builds Line one with Part under it, and Other beside them; only Part matches "part".
        int line = await _factory.NodeAsync("FORM_LINE", "L1", "Line one", item);
        await _factory.NodeAsync("FORM_LINE", "L2", "Part", line);
        await _factory.NodeAsync("FORM_LINE", "L3", "Other", item);

        var tree = await _factory.SendAsync("GetTreeValuesQuery", new
        {
            methodOid = method, controlKey = "TREE", filter = "part", contextXpath = "/FORM_ITEM", contextIdentity = $"1_{item}", procedure = ""
        });

        // Other is dropped, while Line one stays as the ancestor of the match, holding Part.
        var top = Assert.Single(tree.GetProperty("treeNodes").EnumerateArray());
        Assert.Equal("Line one", top.GetProperty("text").GetString());
        Assert.Equal("Part", Assert.Single(top.GetProperty("items").EnumerateArray()).GetProperty("text").GetString());
    }

    [Fact]
    public async Task SaveMethodCommand_writes_the_values_to_the_item()
    {
        int method = await FormAsync(), item = await ItemAsync();

        // The helper also sends A for CHOICE, so all three valued controls are written.
        var result = await SaveAsync(method, $"1_{item}", "Changed", "7");

        Assert.Equal("Success", result.GetProperty("status").GetString());
        var values = await ValuesAsync(method, item);
        Assert.Equal("Changed", await ValueAsync(values, "TITLE"));
        Assert.Equal("7", await ValueAsync(values, "AMOUNT"));
    }

    /// <summary>
    /// The message is the control's display name, here its key, followed by the control's error
    /// text.
    /// </summary>
    [Theory]
    [InlineData("", "7", "TITLE is required.")]
    [InlineData("Changed", "abc", "AMOUNT is invalid.")]
    [InlineData("Changed", "a1b", "AMOUNT is invalid.")]
    public async Task SaveMethodCommand_refuses_a_required_empty_field_and_a_value_its_data_type_refuses(string title, string amount, string message)
    {
        int method = await FormAsync(), item = await ItemAsync();

        var result = await SaveAsync(method, $"1_{item}", title, amount);

        Assert.Equal("Validation", result.GetProperty("status").GetString());
        Assert.Equal(message, Assert.Single(result.GetProperty("messages").EnumerateArray()).GetProperty("description").GetString());
        // A refused save writes nothing, so the item keeps the Hello it was seeded with.
        Assert.Equal("Hello", await ValueAsync(await ValuesAsync(method, item), "TITLE"));
    }

    /// <summary>
    /// CODE allows only upper-case letters and COUNT only integers; each is optional, but a filled
    /// value is still checked.
    /// </summary>
    [Theory]
    [InlineData("CODE", "abc")]
    [InlineData("COUNT", "a1b")]
    public async Task SaveMethodCommand_refuses_a_filled_optional_value_its_control_refuses(string control, string value)
    {
        int method = await FormAsync(), item = await ItemAsync();

        // The fourth dictionary entry is the control under test, so TITLE and AMOUNT stay valid
        // and only that control can refuse.
        var result = await SaveAsync(method, $"1_{item}", "Changed", "7", control, value);

        Assert.Equal("Validation", result.GetProperty("status").GetString());
    }

    [Fact]
    public async Task SaveMethodCommand_creates_the_item_when_the_procedure_makes_one()
    {
        await FormAsync();
        // Create uses the NEW_ITEM procedure of class CREATE, so saving through it makes a node
        // instead of editing one.
        int create = await _factory.ScalarAsync("SELECT Oid AS Value FROM ss_methods WHERE Name = 'Create'");

        // The identity names no item, and the test expects the new node to be nested under node 1.
        var result = await SaveAsync(create, "1", "New", "3");

        Assert.Equal("Created", result.GetProperty("messages")[0].GetProperty("description").GetString());
        int item = result.GetProperty("oid").GetInt32();
        Assert.Equal(1, await _factory.ScalarAsync("SELECT count(*) AS Value FROM ss_nestings WHERE ParentNodeOid = 1 AND ChildNodeOid = {0}", item));
        // Reading back through Create works because it shows the same FORM_J display and controls
        // as Edit.
        Assert.Equal("New", await ValueAsync(await ValuesAsync(create, item), "TITLE"));
    }

    [Fact]
    public async Task GetGridDataQuery_gives_the_columns_and_the_child_rows()
    {
        int method = await FormAsync(), item = await ItemAsync();
        int line = await _factory.NodeAsync("FORM_LINE", "L1", "Line", item);
        // NOTE already has a definition from the seed, so this only stores the value.
        await _factory.AttributeAsync(line, "NOTE", "First");

        var grid = await GridAsync(method, item);

        // Columns follow the order of the LINES control's column parameters, and attributes[0] of
        // the row is therefore NOTE.
        Assert.Equal(["NOTE", "QTY"], grid.GetProperty("columns").EnumerateArray().Select(c => c.GetProperty("key").GetString()));
        var row = Assert.Single(grid.GetProperty("rows").EnumerateArray());
        Assert.Equal("First", row.GetProperty("attributes")[0].GetProperty("value").GetString());
    }

    [Fact]
    public async Task SaveGridRowCommand_adds_then_updates_a_child_row()
    {
        int method = await FormAsync(), item = await ItemAsync();

        // Row oid 0 adds a new FORM_LINE child and answers with its oid; sending that oid again
        // changes the same row.
        int line = (await _factory.SendAsync("SaveGridRowCommand", await RowAsync(method, item, 0, "First", "2"))).GetProperty("oid").GetInt32();
        var saved = await _factory.SendAsync("SaveGridRowCommand", await RowAsync(method, item, line, "Second", "3"));

        Assert.Equal("Saved", saved.GetProperty("messages")[0].GetProperty("description").GetString());
        var row = Assert.Single((await GridAsync(method, item)).GetProperty("rows").EnumerateArray());
        Assert.Equal(["Second", "3"], row.GetProperty("attributes").EnumerateArray().Select(c => c.GetProperty("value").GetString()));
    }

    [Theory]
    [InlineData("", "2")]
    [InlineData("First", "two")]
    public async Task SaveGridRowCommand_refuses_a_row_its_columns_refuse(string note, string qty)
    {
        int method = await FormAsync(), item = await ItemAsync();

        var result = await _factory.SendAsync("SaveGridRowCommand", await RowAsync(method, item, 0, note, qty));

        Assert.Equal("Validation", result.GetProperty("status").GetString());
        // The empty NOTE breaks its required column and "two" breaks the integer QTY; either way
        // no row is added.
        Assert.Empty((await GridAsync(method, item)).GetProperty("rows").EnumerateArray());
    }

    [Fact]
    public async Task DeleteGridRowCommand_takes_the_row_off_the_item()
    {
        int method = await FormAsync(), item = await ItemAsync();
        int line = (await _factory.SendAsync("SaveGridRowCommand", await RowAsync(method, item, 0, "First", "2"))).GetProperty("oid").GetInt32();

        var result = await _factory.SendAsync("DeleteGridRowCommand", await RowAsync(method, item, line, "First", "2"));

        Assert.Equal("Deleted", result.GetProperty("messages")[0].GetProperty("description").GetString());
        Assert.Empty((await GridAsync(method, item)).GetProperty("rows").EnumerateArray());
    }

    /// <summary>
    /// The form FORM_J once for the class: method "Edit" and method "Create" (procedure of class
    /// CREATE), controls TITLE (required text), AMOUNT (number), CHOICE (select on the LOOKUP_LIST
    /// CHOICE), LINES (grid of FORM_LINE children, NOTE required, QTY integer), TREE and the
    /// optional CODE (upper-case letters) and COUNT (integer).
    /// </summary>
    private Task<int> FormAsync() => _method ??= SeedAsync();

    private async Task<int> SeedAsync()
    {
        // Both types are of class 0, and FORM_LINE is the row type of the grid and the node type
        // of the tree.
        await _factory.SqlAsync($"INSERT INTO ss_types (ClassOid, Key, Name, Active, CreatedUtc, AuthorOid, ModifiedUtc, EditorOid) VALUES (0, 'FORM_ITEM', 'Form item', 1, {Now}), (0, 'FORM_LINE', 'Form line', 1, {Now})");
        await _factory.SqlAsync($"INSERT INTO ss_displays (Key, Acid, Name, XmlConfig, CreatedUtc, AuthorOid, ModifiedUtc, EditorOid) VALUES ('FORM_J', 2, 'Form', '<dspinfo/>', {Now})");
        await _factory.SqlAsync($"INSERT INTO ss_procedures (Key, ProcedureClassKey, Acid, Name, CreatedUtc, AuthorOid, ModifiedUtc, EditorOid) VALUES ('NEW_ITEM', 'CREATE', 2, 'New item', {Now})");
        // Edit has no procedure and so edits the context item; Create runs NEW_ITEM.
        await _factory.SqlAsync($"INSERT INTO ss_methods (DisplayKey, ProcedureKey, Acid, Name, Sequence, CreatedUtc, AuthorOid, ModifiedUtc, EditorOid) VALUES ('FORM_J', NULL, 2, 'Edit', 0, {Now}), ('FORM_J', 'NEW_ITEM', 2, 'Create', 0, {Now})");
        // NOTE and QTY are grid columns with no control of their own, so their definitions are
        // added here.
        await _factory.DefinitionAsync("NOTE");
        await _factory.DefinitionAsync("QTY", "INTEGER");
        (string Key, string Type, int Mandatory, string Xml)[] controls =
        [
            ("TITLE", "TEXT", 1, null), ("AMOUNT", "NUMERIC", 0, "numeric"), ("CHOICE", "TEXT", 0, "select"),
            ("LINES", null, 0, "grid\"/><parameter name=\"row\" value=\"FORM_LINE\"/><parameter name=\"column\" value=\"NOTE\"><attribute name=\"required\" value=\"true\"/></parameter><parameter name=\"column\" value=\"QTY"),
            ("TREE", null, 0, "tree"), ("CODE", "TEXT", 0, "text\"/><parameter name=\"pattern\" value=\"^[A-Z]+$"),
            ("COUNT", "INTEGER", 0, "integer")
        ];
        // Each fragment is spliced into value="…" of a control parameter. The LINES and CODE
        // fragments close that quote, add row, column or pattern parameters, and leave a quote
        // open that the template's closing "/> ends; a null fragment gives a plain text control.
        for (int i = 0; i < controls.Length; i++)
        {
            var (key, type, mandatory, xml) = controls[i];
            // Grid and tree controls hold no attribute, so they get definition 0.
            int definition = type == null ? 0 : await _factory.DefinitionAsync(key, type);
            // Sequence i*10 keeps the listed order, and Name repeats the key, which is why
            // messages read "TITLE is required.".
            await _factory.SqlAsync("INSERT INTO ss_display_controls (Key, DisplayKey, Name, XmlConfig, AttributeDefinitionOid, Active, Sequence, Mandatory, CreatedUtc, AuthorOid, ModifiedUtc, EditorOid) " +
                $"VALUES ({{0}}, 'FORM_J', {{0}}, {{1}}, {{2}}, 1, {{3}}, {{4}}, {Now})", key, $"<dspinfo><parameter name=\"control\" value=\"{xml ?? "text"}\"/></dspinfo>", definition, i * 10, mandatory);
        }
        // The list's smart key CHOICE matches the CHOICE control. Alpha and Beta are nested in
        // that order and are read back in it.
        int list = await _factory.NodeAsync("LOOKUP_LIST", "CHOICE", "Choices", 1);
        await _factory.NodeAsync("LIST_ITEM", "A", "Alpha", list);
        await _factory.NodeAsync("LIST_ITEM", "B", "Beta", list);
        // Returns the oid of Edit, the method most tests use.
        return await _factory.ScalarAsync("SELECT Oid AS Value FROM ss_methods WHERE Name = 'Edit'");
    }

    private async Task<int> ItemAsync()
    {
        // Every call makes a fresh item under node 1. The smart key ITEM repeats across items, so
        // tests address items by oid only.
        int item = await _factory.NodeAsync("FORM_ITEM", "ITEM", "Item", 1);
        await _factory.AttributeAsync(item, "TITLE", "Hello");
        await _factory.AttributeAsync(item, "AMOUNT", "12.5", "NUMERIC");
        await _factory.AttributeAsync(item, "CHOICE", "B");
        return item;
    }

    /// <summary>
    /// Keys are unique within the seeded controls, so the single scalar is that control's oid.
    /// </summary>
    private Task<int> ControlAsync(string key) => _factory.ScalarAsync("SELECT Oid AS Value FROM ss_display_controls WHERE Key = {0}", key);

    private async Task<JsonElement> ValuesAsync(int method, int item)
        => (await _factory.SendAsync("GetContextControlsValuesQuery", new { methodOid = method, contextXPath = "/FORM_ITEM", contextIdentity = $"1_{item}" }))
            .GetProperty("controlsValues");

    /// <summary>
    /// Reads the item value of one control from the controlsValues object, which is keyed by
    /// control oid.
    /// </summary>
    private async Task<string> ValueAsync(JsonElement values, string control)
        => values.GetProperty((await ControlAsync(control)).ToString()).GetProperty("item").GetProperty("value").GetString();

    /// <summary>
    /// The last indexer entry overwrites an earlier one with the same key, so with the defaults
    /// CHOICE is set to A twice and no duplicate key arises.
    /// </summary>
    private async Task<JsonElement> SaveAsync(int method, string identity, string title, string amount, string control = "CHOICE", string value = "A")
        => await _factory.SendAsync("SaveMethodCommand", new
        {
            methodOid = method, contextXPath = "/FORM_ITEM", contextIdentity = identity, controls = new Dictionary<string, string>
            {
                [(await ControlAsync("TITLE")).ToString()] = title, [(await ControlAsync("AMOUNT")).ToString()] = amount, [(await ControlAsync("CHOICE")).ToString()] = "A",
                [(await ControlAsync(control)).ToString()] = value
            }
        });

    private async Task<JsonElement> GridAsync(int method, int item)
        => await _factory.SendAsync("GetGridDataQuery", new { methodOid = method, controlOid = await ControlAsync("LINES"), identity = $"1_{item}" });

    /// <summary>
    /// Builds the grid row body with both columns as edited values; oid 0 asks for a new row, and
    /// delete sends the row's own oid.
    /// </summary>
    private async Task<object> RowAsync(int method, int item, int oid, string note, string qty) => new
    {
        methodOid = method, controlOid = await ControlAsync("LINES"), identity = $"1_{item}",
        row = new { oid, attributes = new[] { new { key = "NOTE", editedValue = note }, new { key = "QTY", editedValue = qty } } }
    };
}
