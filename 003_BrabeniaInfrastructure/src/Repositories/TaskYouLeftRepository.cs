using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using LazyCache;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;

namespace Brabenia.Infrastructure.Repositories;

public class TaskYouLeftRepository : RepositoryAsync<MNode>, ITaskYouLeftRepository
{
    public TaskYouLeftRepository(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

    public Task<List<MTaskYouLeft>> GetMyPickupTop10(CancellationToken cancellationToken = new CancellationToken())
        => throw new NotSupportedException();
}
