using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using LazyCache;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Repositories;

public class MyTasksRepository : RepositoryAsync<MNode>, IMyTasksRepository
{
    public MyTasksRepository(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

    public Task<KeyValuePair<List<MTask>, int>> ListTasksWithTotalCount(TasksSearchCriteria criteria)
        => throw new NotSupportedException();
}
