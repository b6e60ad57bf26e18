using Brabenia.Domain.Cache;
using Brabenia.Domain.Services;
using LazyCache;

namespace Brabenia.Infrastructure.Services;

/// <summary>
/// Clears the application cache the program keeps (the system root and every cached lookup).
/// </summary>
public class AdminServices : IAdminServices
{
    private readonly IAppCache _appCache;

    public AdminServices(IAppCache appCache)
    {
        _appCache = appCache;
    }

    public Task<bool> ClearCacheAsync()
    {
        try
        {
            _appCache.Clear();
            return Task.FromResult(true);
        }
        catch (ApplicationException)
        {
            return Task.FromResult(false);
        }
    }
}
