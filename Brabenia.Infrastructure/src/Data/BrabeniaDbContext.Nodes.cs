using Brabenia.Domain.Cache;
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace Brabenia.Infrastructure.Data;

/// <summary>
/// Nodes, their attributes and the XPath walker. An XPath such as /SEARCH_HISTORY/SEARCH_SIMPLE is
/// a chain of type keys (kind "T") or class keys (kind "C") walked along active nestings from a start
/// node, one level a step.
/// </summary>
public partial class BrabeniaDbContext
{
    /// <summary>
    /// The access controls the current user holds READ for.
    /// </summary>
    public IQueryable<int> ReadableAcids() => mf_GetAccessControlsFromUserID(GetCurrentUserOid(), "READ").Select(a => a.AccessControlID);

    /// <summary>
    /// The nodes the current user may read, or all nodes when secure is off.
    /// </summary>
    public IQueryable<MNode> NodesSecured(bool secure)
    {
        var acids = ReadableAcids();
        return secure ? SsNodes.Where(n => acids.Contains(n.Acid)) : SsNodes;
    }

    /// <summary>
    /// Walks the steps down the active nestings from the node (direction "D"), or up them for
    /// direction "A"; the pivot is the node a level was reached from.
    /// </summary>
    public IQueryable<mf_XPathNodesAnyResult> mf_XPathNodesAny(int? Oid, string XPath, string XPathKind, string XPathDirection, bool? LastLevelOnly)
    {
        var links = XPathDirection == "A"
            ? SsNestings.Where(n => n.Active == 1).Select(n => new { From = n.ChildNodeOid, To = n.ParentNode })
            : SsNestings.Where(n => n.Active == 1).Select(n => new { From = n.ParentNodeOid, To = n.ChildNode });
        IQueryable<int> pivots = SsNodes.Where(n => n.Oid == Oid).Select(n => n.Oid);
        IQueryable<mf_XPathNodesAnyResult> result = null;
        string[] steps = (XPath ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < steps.Length; i++)
        {
            string step = steps[i];
            int level = i + 1;
            var from = pivots;
            var reached = links.Where(l => from.Contains(l.From) && (XPathKind == "C" ? l.To.Type.Class.Key == step : l.To.Type.Key == step));
            var rows = reached.Select(l => new mf_XPathNodesAnyResult
            {
                Level = level, PivotOid = l.From, TargetOid = l.To.Oid, Name = l.To.Name,
                ClassKey = l.To.Type.Class.Key, TypeKey = l.To.Type.Key, XPath = XPath, Kind = XPathKind, Direction = XPathDirection
            });
            result = result == null || LastLevelOnly != false ? rows : result.Concat(rows);
            pivots = reached.Select(l => l.To.Oid);
        }
        return result ?? SsNestings.Where(n => false).Select(n => new mf_XPathNodesAnyResult { TargetOid = n.ChildNodeOid });
    }

    /// <summary>
    /// The node's own properties (NODE_KEY, NODE_NAME, NODE_ID, NODE_ACID) and its current attribute
    /// values; OnNode is "1" for the properties and the definitions kept on the node.
    /// </summary>
    public IQueryable<mf_GetOnNodeAttributesResult> mf_GetOnNodeAttributes(int? Oid, bool? IncludeExtendedUserInfo)
    {
        var node = SsNodes.Where(n => n.Oid == Oid);
        return node.Select(n => new mf_GetOnNodeAttributesResult { Key = "NODE_KEY", Name = "Key", Type = "TEXT", OnNode = "1", Value = n.SmartKey, Sequence = 0 })
            .Concat(node.Select(n => new mf_GetOnNodeAttributesResult { Key = "NODE_NAME", Name = "Name", Type = "TEXT", OnNode = "1", Value = n.Name, Sequence = 1 }))
            .Concat(node.Select(n => new mf_GetOnNodeAttributesResult { Key = "NODE_ID", Name = "Id", Type = "INTEGER", OnNode = "1", Value = n.Oid.ToString(), Sequence = 2 }))
            .Concat(node.Select(n => new mf_GetOnNodeAttributesResult { Key = "NODE_ACID", Name = "Access control", Type = "INTEGER", OnNode = "1", Value = n.Acid.ToString(), Sequence = 3 }))
            .Concat(MvAttributesDefinitionsValues.Where(v => v.NodeOid == Oid && v.ActiveFull == 1 && v.ValueOid != null).Select(v => new mf_GetOnNodeAttributesResult
            {
                Key = v.Key, Name = v.Name, Type = v.DataType, OnNode = v.AdOnNode.ToString(), Value = v.ValueContent, Sequence = v.AdSequence
            }));
    }

    public IQueryable<MNode> XPathNodes(bool secure, int startNodeOid, string xPath, string xPathKind, string xPathDirection,
        bool lastLevelOnly, bool includeAttributes, bool includeMetadata)
    {
        var targets = mf_XPathNodesAny(startNodeOid, xPath, xPathKind, xPathDirection, lastLevelOnly).Select(x => x.TargetOid);
        return Including(NodesSecured(secure).Where(n => targets.Contains(n.Oid)), includeAttributes, includeMetadata);
    }

    /// <summary>
    /// Nodes come untracked with their type (and its class for the metadata), and with their current
    /// attribute values and definitions when asked.
    /// </summary>
    public static IQueryable<MNode> Including(IQueryable<MNode> nodes, bool includeAttributes, bool includeMetadata = true)
    {
        nodes = includeMetadata ? nodes.Include(n => n.Type).ThenInclude(t => t.Class) : nodes.Include(n => n.Type);
        return (includeAttributes
            ? nodes.Include(n => n.Attributes.Where(a => a.Active == 1)).ThenInclude(a => a.AttributeDefinition)
            : nodes).AsNoTracking();
    }

    public IQueryable<MNode> PrepareXPathNodesUnsecure(int startNodeOid, string xPath, string xPathKind = "T", string xPathDirection = "D", bool lastLevelOnly = true, bool includeAttributes = false, bool includeMetadata = false)
        => XPathNodes(false, startNodeOid, xPath, xPathKind, xPathDirection, lastLevelOnly, includeAttributes, includeMetadata);

    public IQueryable<MNode> PrepareXPathNodes(int startNodeOid, string xPath, string xPathKind = "T", string xPathDirection = "D", bool lastLevelOnly = true, bool includeAttributes = false, bool includeMetadata = false)
        => XPathNodes(UseSecurity, startNodeOid, xPath, xPathKind, xPathDirection, lastLevelOnly, includeAttributes, includeMetadata);

    public Task<int> FindXPathNodeAsync(int startNodeOid, string xPath, string xPathKind = "T", string xPathDirection = "D", CancellationToken cancellationToken = default)
        => PrepareXPathNodes(startNodeOid, xPath, xPathKind, xPathDirection).OrderBy(n => n.Oid).Select(n => n.Oid).FirstOrDefaultAsync(cancellationToken);

    public Task<int> CountXPathNodesAsync(int startNodeOid, string xPath, string xPathKind = "T", string xPathDirection = "D", CancellationToken cancellationToken = default)
        => PrepareXPathNodes(startNodeOid, xPath, xPathKind, xPathDirection).CountAsync(cancellationToken);

    public Task<PageResultThereAreMore<MNode>> GetXPathNodesPageAsync(int startNodeOid, string xPath, string xPathKind = "T", string xPathDirection = "D", bool lastLevelOnly = true, int pageIndex = 0, int pageSize = 100, bool includeAtributes = false, bool includeMetadata = false, bool forceNoCache = false, CancellationToken cancellationToken = default)
        => PageAsync(PrepareXPathNodes(startNodeOid, xPath, xPathKind, xPathDirection, lastLevelOnly, includeAtributes, includeMetadata), pageIndex, pageSize, cancellationToken);

    /// <summary>
    /// One page of the nodes in oid order; one row more than the page is read to tell whether
    /// another page follows.
    /// </summary>
    public static async Task<PageResultThereAreMore<MNode>> PageAsync(IQueryable<MNode> nodes, int pageIndex, int pageSize, CancellationToken cancellationToken)
    {
        var rows = await nodes.OrderBy(n => n.Oid).Skip(pageIndex * pageSize).Take(pageSize + 1).ToListAsync(cancellationToken);
        return new PageResultThereAreMore<MNode>
        {
            CurrentPage = rows.Take(pageSize).ToList(), PageIndex = pageIndex, PageSize = pageSize, ThereAreMore = rows.Count > pageSize
        };
    }

    public Task<MNode> GetNodeByTypeSmartAsync(string typeKey, string smartKey, bool includeAttributes = false, CacheDuration duration = CacheDuration.Short, CancellationToken cancellationToken = default)
        => Including(NodesSecured(UseSecurity), includeAttributes).FirstOrDefaultAsync(n => n.Type.Key == typeKey && n.SmartKey == smartKey, cancellationToken);

    public Task<int> FindNodeByTypeSmartAsync(string typeKey, string smartKey, CancellationToken cancellationToken = default)
        => NodesSecured(UseSecurity).Where(n => n.Type.Key == typeKey && n.SmartKey == smartKey).Select(n => n.Oid).FirstOrDefaultAsync(cancellationToken);

    public async Task<string> GetAttributeValueAsync(int nodeOid, string attributeKey, CancellationToken cancellationToken = default)
        => (await SsAttributes.AsNoTracking().Include(a => a.AttributeDefinition)
            .FirstOrDefaultAsync(a => a.NodeOid == nodeOid && a.Active == 1 && a.AttributeDefinition.Key == attributeKey, cancellationToken))?.GetValue();

    /// <summary>
    /// Stores the node under its parent: its type found by key, its attributes by key, and an
    /// active nesting. The node takes the new oid, and the parent's access control unless it has
    /// its own.
    /// </summary>
    public async Task<int?> InsertNodeSmartAsync(int? parentNodeOid, MNode node, string locationsXml = null, CancellationToken cancellationToken = default)
    {
        var parent = await SsNodes.AsNoTracking().FirstOrDefaultAsync(n => n.Oid == parentNodeOid, cancellationToken);
        var type = await SsTypes.AsNoTracking().FirstAsync(t => node.Type == null ? t.Oid == node.TypeOid : t.Key == node.Type.Key, cancellationToken);
        DateTime now = DateTime.UtcNow;
        int user = GetCurrentUserOid();
        var stored = new MNode
        {
            TypeOid = type.Oid, SmartKey = node.SmartKey, Name = node.Name, Active = 1, Acid = node.Acid > 0 ? node.Acid : parent?.Acid ?? BrabeniaDbInitialiser.DefaultAcid,
            CreatedUtc = now, ModifiedUtc = now, AuthorOid = user, EditorOid = user
        };
        SsNodes.Add(stored);
        if (parent != null)
        {
            int definition = await SsNestingDefinitions.Where(d => d.ParentTypeOid == parent.TypeOid && d.ChildTypeOid == type.Oid)
                .Select(d => d.Oid).FirstOrDefaultAsync(cancellationToken);
            SsNestings.Add(new MNesting
            {
                ParentNodeOid = parent.Oid, ChildNode = stored, NestingDefinitionOid = definition, Active = 1,
                CreatedUtc = now, ModifiedUtc = now, AuthorOid = user, EditorOid = user
            });
        }
        await SaveChangesAsync(cancellationToken);
        await SaveAttributesAsync(stored.Oid, node.Attributes, now, cancellationToken);
        node.Oid = stored.Oid;
        return stored.Oid;
    }

    /// <summary>
    /// Saves the node's name and smart key, and each of its attributes by key: a value that changed
    /// closes the current one and becomes the current value, so the old one stays as history.
    /// </summary>
    public async Task SaveNodeAttributesValueAsync(MNode node, CancellationToken cancellationToken = default)
    {
        DateTime now = DateTime.UtcNow;
        await SsNodes.Where(n => n.Oid == node.Oid).ExecuteUpdateAsync(s => s
            .SetProperty(n => n.Name, node.Name).SetProperty(n => n.SmartKey, node.SmartKey)
            .SetProperty(n => n.ModifiedUtc, now).SetProperty(n => n.EditorOid, GetCurrentUserOid()), cancellationToken);
        await SaveAttributesAsync(node.Oid, node.Attributes, now, cancellationToken);
    }

    private async Task SaveAttributesAsync(int nodeOid, IEnumerable<MAttribute> attributes, DateTime now, CancellationToken cancellationToken)
    {
        int user = GetCurrentUserOid();
        foreach (var attribute in attributes.Where(a => (a.Key ?? a.AttributeDefinition?.Key) != null))
        {
            string key = attribute.Key ?? attribute.AttributeDefinition.Key;
            string value = attribute.GetValue();
            var definition = await SsAttributeDefinitions.FirstAsync(d => d.Key == key, cancellationToken);
            var current = await SsAttributes.Where(a => a.NodeOid == nodeOid && a.DefinitionOid == definition.Oid && a.Active == 1).ToListAsync(cancellationToken);
            if (current.Count == 1 && current[0].GetValue() == value)
            {
                continue;
            }
            current.ForEach(a => { a.Active = 0; a.ModifiedUtc = now; a.EditorOid = user; });
            var stored = new MAttribute { NodeOid = nodeOid, AttributeDefinition = definition, Active = 1, CreatedUtc = now, ModifiedUtc = now, AuthorOid = user, EditorOid = user };
            stored.SetValue(value);
            SsAttributes.Add(stored);
        }
        await SaveChangesAsync(cancellationToken);
        ChangeTracker.Clear();
    }
}
