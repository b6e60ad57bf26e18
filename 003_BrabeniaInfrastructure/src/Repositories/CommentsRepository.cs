using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using LazyCache;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Repositories;

public class CommentsRepository : RepositoryAsync<MNode>, ICommentsRepository
{
    public CommentsRepository(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

    public Task<List<MNode>> GetCommentsAsync(int contextoid)
        => throw new NotSupportedException();
}
