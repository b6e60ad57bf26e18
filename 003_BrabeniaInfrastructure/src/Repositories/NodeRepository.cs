using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using LazyCache;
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

    public Task<string> GetAttributeValueAsync(int nodeOid, string attributeKey)
        => throw new NotSupportedException();

    public Task<MNode> GetByTypeSmartAsync(string typeKey, string smartKey, bool includeAttributes = false, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<int> FindByTypeSmartAsync(string typeKey, string smartKey)
        => throw new NotSupportedException();

    public Task<PageResultThereAreMore<MNode>> GetXPathNodesPageAsync(int startNodeOid, string xPath, string xPathKind = "T", string xPathDirection = "D", bool lastLevelOnly = true, int pageIndex = 0, int pageSize = 100, bool includeAttributes = false, bool includeMetadata = false, bool forceNoCache = false, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<int?> InsertNodeSmartAsync(int? parentNodeOid, MNode node, string locationsXml = null, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<MNode> GetNodeByIdAsync(int nodeOid, bool includeAttributes = false, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<MvNode> GetNodeViewByIdAsync(int nodeOid, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<List<MvAttributesDefinitionsValue>> GetAttributesHistoryAsync(int nodeOid, string attributeKey = null, int top = 5, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<List<mp_GetQueueHistoryFlatResult>> GetQueuesHistoryAsync(int nodeOid, int top = 100, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<bool> NodeHasAttributes(int nodeOid, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<bool> NodeIsWorkunit(int nodeOid, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<MAuthorInfo> GetAuthorInfo(int nodeOid, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<List<MvNodesAttribute>> GetHelpPortalNodes(int helpPortalOid)
        => throw new NotSupportedException();

    public Task<List<MvNestingsChild>> GetNodeChildrenDetails(int Oid)
        => throw new NotSupportedException();
}
