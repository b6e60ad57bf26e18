using System.Net.Http.Json;
using System.Text.Json;
using Brabenia.Domain.Common;
using Brabenia.Infrastructure.Data;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

// The program's cache is process-wide (one default provider), and the system root is cached in it, so the
// test classes, each with a database of its own, run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Brabenia.Tests;

/// <summary>
/// The program as it starts, on a fresh SQLite file of its own.
/// </summary>
public class BrabeniaFactory : WebApplicationFactory<Program>
{
    private readonly string _folder = Directory.CreateTempSubdirectory("brabenia-").FullName;

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        builder.UseSetting("ConnectionStrings:BrabeniaDb", $"Data Source={Path.Combine(_folder, "brabenia.db")}");
        builder.UseSetting("FileStorage:Path", Path.Combine(_folder, "files"));
    }

    public string FilesFolder => Path.Combine(_folder, "files");

    public Task<HttpResponseMessage> PostAsync(string request, object body = null, string user = "admin")
    {
        var client = CreateClient();
        if (user != null)
        {
            client.DefaultRequestHeaders.Add("X-Brabenia-User", user);
        }
        return client.PostAsJsonAsync($"/api/{request}", body ?? new { });
    }

    public async Task<JsonElement> SendAsync(string request, object body = null, string user = "admin")
    {
        var response = await PostAsync(request, body, user);
        string text = await response.Content.ReadAsStringAsync();
        Assert.True(response.IsSuccessStatusCode, $"{request}: {(int)response.StatusCode} {text}");
        return JsonDocument.Parse(text).RootElement;
    }

    /// <summary>
    /// Runs parameterised SQL ({0}, {1} …) on the program's database.
    /// </summary>
    public async Task<int> SqlAsync(string sql, params object[] parameters)
    {
        using var scope = Services.CreateScope();
        return await scope.ServiceProvider.GetRequiredService<BrabeniaDbContext>().Database.ExecuteSqlRawAsync(sql, parameters);
    }

    public async Task<int> ScalarAsync(string sql, params object[] parameters)
    {
        using var scope = Services.CreateScope();
        return await scope.ServiceProvider.GetRequiredService<BrabeniaDbContext>().Database.SqlQueryRaw<int>(sql, parameters).SingleAsync();
    }

    /// <summary>
    /// Adds a node of the type (added first, of class NONE, when there is none), under the parent through an active
    /// nesting when one is given.
    /// </summary>
    public async Task<int> NodeAsync(string typeKey, string smartKey, string name, int parentOid = 0, int acid = BrabeniaDbInitialiser.DefaultAcid)
    {
        await SqlAsync("INSERT INTO ss_types (ClassOid, Key, Name, Active, CreatedUtc, AuthorOid, ModifiedUtc, EditorOid) " +
            "SELECT {1}, {0}, {0}, 1, datetime('now'), 0, datetime('now'), 0 WHERE NOT EXISTS (SELECT 1 FROM ss_types WHERE Key = {0})", typeKey, (int)Definitions.ClassKey.NONE);
        await SqlAsync("INSERT INTO ss_nodes (SmartKey, TypeOid, Name, Active, Acid, CreatedUtc, AuthorOid, ModifiedUtc, EditorOid) " +
            "SELECT {0}, Oid, {1}, 1, {2}, datetime('now'), 0, datetime('now'), 0 FROM ss_types WHERE Key = {3}", smartKey, name, acid, typeKey);
        int oid = await ScalarAsync("SELECT max(Oid) AS Value FROM ss_nodes");
        if (parentOid > 0)
        {
            await SqlAsync("INSERT INTO ss_nestings (NestingDefinitionOid, ParentNodeOid, ChildNodeOid, Active, CreatedUtc, AuthorOid, ModifiedUtc, EditorOid) " +
                "VALUES (0, {0}, {1}, 1, datetime('now'), 0, datetime('now'), 0)", parentOid, oid);
        }
        return oid;
    }

    /// <summary>
    /// Nests the node of the smart key under the parent through an active nesting.
    /// </summary>
    public Task<int> NestAsync(int parentOid, string childSmartKey)
        => SqlAsync("INSERT INTO ss_nestings (NestingDefinitionOid, ParentNodeOid, ChildNodeOid, Active, CreatedUtc, AuthorOid, ModifiedUtc, EditorOid) " +
            "SELECT 0, {0}, Oid, 1, datetime('now'), 0, datetime('now'), 0 FROM ss_nodes WHERE SmartKey = {1}", parentOid, childSmartKey);

    /// <summary>
    /// The attribute definition of the key, added with the data type when there is none.
    /// </summary>
    public async Task<int> DefinitionAsync(string key, string dataType = "TEXT")
    {
        await SqlAsync("INSERT INTO ss_attribute_definitions (DataTypeKey, Key, Name, Active, OnNode, Searchable, Sequence, CreatedUtc, AuthorOid, ModifiedUtc, EditorOid) " +
            "SELECT {0}, {1}, {1}, 1, 0, 1, 0, datetime('now'), 0, datetime('now'), 0 WHERE NOT EXISTS (SELECT 1 FROM ss_attribute_definitions WHERE Key = {1})", dataType, key);
        return await ScalarAsync("SELECT Oid AS Value FROM ss_attribute_definitions WHERE Key = {0}", key);
    }

    /// <summary>
    /// Stores the current value of the node's attribute, in TxtValue for the long data types.
    /// </summary>
    public async Task AttributeAsync(int nodeOid, string key, string value, string dataType = "TEXT")
    {
        int definition = await DefinitionAsync(key, dataType);
        string column = dataType is "LARGETEXT" or "FILE" or "HTML" or "XML" or "CUSTOMCODE" ? "TxtValue" : "Value";
        await SqlAsync($"INSERT INTO ss_attributes (DefinitionOid, NodeOid, {column}, Encrypted, Active, CreatedUtc, AuthorOid, ModifiedUtc, EditorOid) " +
            "VALUES ({0}, {1}, {2}, 0, 1, datetime('now'), 0, datetime('now'), 0)", definition, nodeOid, value);
    }

    /// <summary>
    /// Adds an access control whose READ is granted to the node (a user or a group).
    /// </summary>
    public async Task<int> GrantReadAsync(string acKey, int holderOid)
    {
        await SqlAsync("INSERT INTO ss_access_controls (Key, Description, CreatedUtc, AuthorOid, ModifiedUtc, EditorOid) " +
            "SELECT {0}, {0}, datetime('now'), 0, datetime('now'), 0 WHERE NOT EXISTS (SELECT 1 FROM ss_access_controls WHERE Key = {0})", acKey);
        int acid = await ScalarAsync("SELECT Oid AS Value FROM ss_access_controls WHERE Key = {0}", acKey);
        await SqlAsync("INSERT INTO ss_access_entries (NodeOid, PermissionOid, CreatedUtc, AuthorOid, ModifiedUtc, EditorOid) " +
            "SELECT {0}, Oid, datetime('now'), 0, datetime('now'), 0 FROM ss_permissions WHERE Key = 'READ'", holderOid);
        await SqlAsync("INSERT INTO ss_access_control_access_entries (AccessControlOid, AccessEntryOid, CreatedUtc, AuthorOid, ModifiedUtc, EditorOid) " +
            "SELECT {0}, max(Oid), datetime('now'), 0, datetime('now'), 0 FROM ss_access_entries", acid);
        return acid;
    }
}
