using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using LazyCache;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Repositories;

public class TaskHistoryRepository : RepositoryAsync<MNode>, ITaskHistoryRepository
{
    public TaskHistoryRepository(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

    public Task<List<MTaskLinearHistory>> GetLinearHistoryAsync(string stepKey, int taskOid)
        => throw new NotSupportedException();
}
