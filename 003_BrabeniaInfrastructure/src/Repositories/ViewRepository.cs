using Brabenia.Domain.Common;
using Brabenia.Domain.Configuration;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using LazyCache;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Repositories;

public class ViewRepository : RepositoryAsync<MView>, IViewRepository
{
    public ViewRepository(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

    public Task<List<MView>> GetItemsFilteredAsync(string sectionKey, string regionKey, string contextKey, bool includeDisplay = true)
        => throw new NotSupportedException();

    public Task<MView> GetItemAsync(int oid)
        => throw new NotSupportedException();

    public Task<MView> GetItemAsync(int oid, MethodLoadOptions options)
        => throw new NotSupportedException();

    public Task<MView> GetItemAsync(string Key)
        => throw new NotSupportedException();

    public Task<MView> GetItemAsync(string Key, MethodLoadOptions options)
        => throw new NotSupportedException();
}
