/*
 * Reads nodes, their children, histories and author data, and inserts nodes, mostly by handing the
 * work to query helpers and stored-procedure wrappers on BrabeniaDbContext. Queries built on
 * NodesSecured or XPathNodes pass the UseSecurity setting, so the same call can find a node or
 * nothing depending on it. NodeIsWorkunit and GetAuthorInfo read MvNodes with no access filter.
 * GetHelpPortalNodes and GetNodeChildrenDetails always filter by ReadableAcids, whatever
 * UseSecurity says. Each method builds and runs its query within the one call, sharing only the
 * context.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using LazyCache;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Threading;

namespace Brabenia.Infrastructure.Repositories;

public class NodeRepository : RepositoryAsync<MNode>, INodeRepository
{
    public NodeRepository(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

    /// <summary>
    /// No security setting reaches this lookup; what comes back, including for an unknown key, is
    /// decided entirely by the context's GetAttributeValueAsync.
    /// </summary>
    public Task<string> GetAttributeValueAsync(int nodeOid, string attributeKey)
        => _context.GetAttributeValueAsync(nodeOid, attributeKey);

    /// <summary>
    /// Yields null when no node matches or when the secured set hides it; with no ordering, the
    /// first of several nodes sharing the type and smart key is whichever the database returns.
    /// </summary>
    public Task<MNode> GetByTypeSmartAsync(string typeKey, string smartKey, bool includeAttributes = false, CancellationToken cancellationToken = default)
        => BrabeniaDbContext.Including(_context.NodesSecured(UseSecurity), includeAttributes)
            .FirstOrDefaultAsync(n => n.Type.Key == typeKey && n.SmartKey == smartKey, cancellationToken);

    /// <summary>
    /// Yields 0, not null, when nothing matches, because FirstOrDefault on an int gives its
    /// default; an unknown smart key therefore comes back as 0.
    /// </summary>
    public Task<int> FindByTypeSmartAsync(string typeKey, string smartKey)
        => _context.NodesSecured(UseSecurity).Where(n => n.Type.Key == typeKey && n.SmartKey == smartKey).Select(n => n.Oid).FirstOrDefaultAsync();

    /// <summary>
    /// XPathNodes builds the query and PageAsync cuts the page and reports in the result whether
    /// more rows follow; the include flags are handed to XPathNodes.
    /// </summary>
    public Task<PageResultThereAreMore<MNode>> GetXPathNodesPageAsync(int startNodeOid, string xPath, string xPathKind = "T", string xPathDirection = "D", bool lastLevelOnly = true, int pageIndex = 0, int pageSize = 100, bool includeAttributes = false, bool includeMetadata = false, bool forceNoCache = false, CancellationToken cancellationToken = default)
        => BrabeniaDbContext.PageAsync(_context.XPathNodes(UseSecurity, startNodeOid, xPath, xPathKind, xPathDirection, lastLevelOnly, includeAttributes, includeMetadata),
            pageIndex, pageSize, cancellationToken);

    /// <summary>
    /// The insert and the oid it reports back are handled wholly by the context's
    /// InsertNodeSmartAsync.
    /// </summary>
    public Task<int?> InsertNodeSmartAsync(int? parentNodeOid, MNode node, string locationsXml = null, CancellationToken cancellationToken = default)
        => _context.InsertNodeSmartAsync(parentNodeOid, node, locationsXml, cancellationToken);

    /// <summary>
    /// The node with its type and class, if the user may read it.
    /// </summary>
    public Task<MNode> GetNodeByIdAsync(int nodeOid, bool includeAttributes = false, CancellationToken cancellationToken = default)
        => BrabeniaDbContext.Including(_context.NodesSecured(UseSecurity), includeAttributes).FirstOrDefaultAsync(n => n.Oid == nodeOid, cancellationToken);

    public Task<MvNode> GetNodeViewByIdAsync(int nodeOid, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    /// <summary>
    /// The values the node's attributes have held, current and past, newest first.
    /// </summary>
    public Task<List<MvAttributesDefinitionsValue>> GetAttributesHistoryAsync(int nodeOid, string attributeKey = null, int top = 5, CancellationToken cancellationToken = default)
        => _context.MvAttributesDefinitionsValues.Where(v => v.NodeOid == nodeOid && v.ValueOid != null && (attributeKey == null || v.Key == attributeKey))
            .OrderByDescending(v => v.ValueOid).Take(top).ToListAsync(cancellationToken);

    /// <summary>
    /// The node's path through the workflow queues (mv_queue_histories), newest first.
    /// </summary>
    public Task<List<mp_GetQueueHistoryFlatResult>> GetQueuesHistoryAsync(int nodeOid, int top = 100, CancellationToken cancellationToken = default)
        => _context.MvQueueHistories.Where(h => h.NodeOid == nodeOid).OrderByDescending(h => h.NestingOid).Take(top)
            .Select(h => new mp_GetQueueHistoryFlatResult
            {
                NestingOid = h.NestingOid, QueueOid = h.QueueOid, NestingActive = h.NestingActive, WorkflowOid = h.WorkflowOid, WorkflowName = h.WorkflowName,
                WorkflowKey = h.WorkflowKey, QueueName = h.QueueName, StepKey = h.StepKey, StepOid = h.StepOid, StepName = h.StepName,
                UserNameFrom = h.UserNameFrom, UserOidFrom = h.UserOidFrom, UserOidTo = h.UserOidTo ?? 0, UserNameTo = h.UserNameTo, Created = h.Created
            }).ToListAsync(cancellationToken);

    public Task<bool> NodeHasAttributes(int nodeOid, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    /// <summary>
    /// True only when a node with this oid has WorkUnit equal to 1; a missing oid gives false, and
    /// no access filter applies.
    /// </summary>
    public Task<bool> NodeIsWorkunit(int nodeOid, CancellationToken cancellationToken = default)
        => _context.MvNodes.AnyAsync(n => n.Oid == nodeOid && n.WorkUnit == 1, cancellationToken);

    /// <summary>
    /// The ?? turns a missing node into an empty MAuthorInfo, so callers never get null; no access
    /// filter applies.
    /// </summary>
    public async Task<MAuthorInfo> GetAuthorInfo(int nodeOid, CancellationToken cancellationToken = default)
        => await _context.MvNodes.Where(n => n.Oid == nodeOid).Select(n => new MAuthorInfo
        {
            AuthorOid = n.AuthorOid, AuthorKey = n.AuthorKey, AuthorName = n.AuthorName,
            EditorOid = n.EditorOid, EditorKey = n.EditorKey, EditorName = n.EditorName
        }).FirstOrDefaultAsync(cancellationToken) ?? new MAuthorInfo();

    /// <summary>
    /// The readable nodes under the help portal, one row each.
    /// </summary>
    public async Task<List<MvNodesAttribute>> GetHelpPortalNodes(int helpPortalOid)
    {
        // Only active nestings count, and this query is not run here but composed into the query
        // below as a subquery on the child oids.
        var children = _context.SsNestings.Where(n => n.ParentNodeOid == helpPortalOid && n.Active == 1).Select(n => n.ChildNodeOid);
        // The access-control ids the current user may read, applied to the rows below regardless
        // of the UseSecurity setting.
        var acids = _context.ReadableAcids();
        // A row is kept only when its node is a child of the portal, fully active and carries a
        // readable access control, sorted by Name.
        var rows = await _context.MvNodesAttributes.Where(n => children.Contains(n.Oid) && n.ActiveFull == 1 && acids.Contains(n.AccessControlOid))
            .OrderBy(n => n.Name).ToListAsync();
        // DistinctBy runs in memory and keeps the first row of each Oid in sorted order, so rows
        // with Oids 5, 5 and 7 come back as 5 and 7.
        return rows.DistinctBy(n => n.Oid).ToList();
    }

    /// <summary>
    /// The readable children of the node in nesting order.
    /// </summary>
    public Task<List<MvNestingsChild>> GetNodeChildrenDetails(int Oid)
    {
        // Applied below whatever UseSecurity says, so a child whose ChildAcOid is not readable is
        // always left out.
        var acids = _context.ReadableAcids();
        // Children sharing a NedSequence are ordered by ChildName, so the order stays stable; only
        // children with NesChildFullActive equal to 1 are returned.
        return _context.MvNestingsChildren.Where(c => c.ParentOid == Oid && c.NesChildFullActive == 1 && acids.Contains(c.ChildAcOid))
            .OrderBy(c => c.NedSequence).ThenBy(c => c.ChildName).ToListAsync();
    }
}
