/*
 * Node repository covering several kinds of work: attribute reads, lookups by type and smart key,
 * paged XPath traversal from a start node, and insertion under an optional parent. It also serves
 * attribute and queue history and author, help-portal and child details. Most methods take a
 * cancellation token that defaults to none, but GetAttributeValueAsync, FindByTypeSmartAsync,
 * GetHelpPortalNodes and GetNodeChildrenDetails take none.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

namespace Brabenia.Domain.Repositories;

public interface INodeRepository : IRepositoryAsync<MNode>, IRepositoryAsync<MNode, int>
{
    Task<string> GetAttributeValueAsync(int nodeOid, string attributeKey);
    /// <summary>
    /// GetByTypeSmartAsync returns the node itself, without attributes by default, while
    /// FindByTypeSmartAsync on the next line returns only an int for the same type and smart key
    /// pair.
    /// </summary>
    Task<MNode> GetByTypeSmartAsync(string typeKey, string smartKey, bool includeAttributes = false, CancellationToken cancellationToken = default);
    Task<int> FindByTypeSmartAsync(string typeKey, string smartKey);
    /// <summary>
    /// With no arguments this reads XPath kind "T" in direction "D", last level only, page index 0
    /// of 100 nodes, with neither attributes nor metadata, and with caching allowed.
    /// </summary>
    Task<PageResultThereAreMore<MNode>> GetXPathNodesPageAsync(int startNodeOid, string xPath, string xPathKind = "T",
        string xPathDirection = "D", bool lastLevelOnly = true, int pageIndex = 0, int pageSize = 100, bool includeAttributes = false, bool includeMetadata = false, bool forceNoCache = false, CancellationToken cancellationToken = default);
    /// <summary>
    /// The parent oid and the returned int are both nullable; locations are passed as an optional
    /// XML string.
    /// </summary>
    Task<int?> InsertNodeSmartAsync(int? parentNodeOid, MNode node, string locationsXml = null, CancellationToken cancellationToken = default);
    Task<MNode> GetNodeByIdAsync(int nodeOid, bool includeAttributes = false, CancellationToken cancellationToken = default);
    Task<MvNode> GetNodeViewByIdAsync(int nodeOid, CancellationToken cancellationToken = default);
    /// <summary>
    /// The history depth parameter defaults to 5 here and to 100 for queue history below;
    /// attributeKey is optional and defaults to null.
    /// </summary>
    Task<List<MvAttributesDefinitionsValue>> GetAttributesHistoryAsync(int nodeOid, string attributeKey = null, int top = 5, CancellationToken cancellationToken = default);
    Task<List<mp_GetQueueHistoryFlatResult>> GetQueuesHistoryAsync(int nodeOid, int top = 100, CancellationToken cancellationToken = default);
    Task<bool> NodeHasAttributes(int nodeOid, CancellationToken cancellationToken = default);
    Task<bool> NodeIsWorkunit(int nodeOid, CancellationToken cancellationToken = default);

    Task<MAuthorInfo> GetAuthorInfo(int nodeOid, CancellationToken cancellationToken = default);
    Task<List<MvNodesAttribute>> GetHelpPortalNodes(int helpPortalOid);
    Task<List<MvNestingsChild>> GetNodeChildrenDetails(int Oid);
}
