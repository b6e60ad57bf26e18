using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using LazyCache;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Repositories;

public class MyItemsRepository : RepositoryAsync<MNode>, IMyItemsRepository
{
    public MyItemsRepository(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

    public Task<List<MItem>> GetMyItemsAsync(int userOid)
        => throw new NotSupportedException();
}
