using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using LazyCache;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Repositories;

public class CommentsRepository : RepositoryAsync<MNode>, ICommentsRepository
{
    public CommentsRepository(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

    /// <summary>
    /// The COMMENT nodes nested under the item, oldest first, with their current attributes and definitions.
    /// </summary>
    public Task<List<MNode>> GetCommentsAsync(int contextoid)
        => _context.XPathNodes(UseSecurity, contextoid, "/COMMENT", "T", "D", true, includeAttributes: true, includeMetadata: false)
            .OrderBy(n => n.CreatedUtc).ThenBy(n => n.Oid).ToListAsync();
}
