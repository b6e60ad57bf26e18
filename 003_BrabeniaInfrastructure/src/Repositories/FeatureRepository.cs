using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using LazyCache;
using System.Threading.Tasks;
using System.Threading;

namespace Brabenia.Infrastructure.Repositories;

public class FeatureRepository : RepositoryAsync<MNode>, IFeatureRepository
{
    public FeatureRepository(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

    public Task<MNode> GetFeatureAsync(string featureKey, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<string> GetFeatureValueAsync(string featureKey, string defaultValue = null, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<T> GetFeatureValueAsync<T>(string featureKey, T defaultValue = default, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    public Task<bool> GetFeatureEnabledAsync(string featureKey, bool defaultValue = false, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();
}
