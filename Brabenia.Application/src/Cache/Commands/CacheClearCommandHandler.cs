/*
 * Handles the cache-clear command. It clears the handler's own LazyCache CachingService instance,
 * then asks the admin services to clear their cache, and returns that call's boolean result.
 */
using LazyCache;
using MediatR;
using Brabenia.Domain.Cache;
using Brabenia.Domain.Services;

namespace Brabenia.Application.Cache.Commands;
public class CacheClearCommandHandler : IRequestHandler<CacheClearCommand, bool>
{
    private readonly IAdminServices _adminServices;
    private readonly IAppCache _appCache;

    public CacheClearCommandHandler(IAdminServices adminServices)
    {
        _adminServices = adminServices;
        _appCache = new CachingService();
    }

    public async Task<bool> Handle(CacheClearCommand request, CancellationToken cancellationToken)
    {
        _appCache.Clear();
        return await _adminServices.ClearCacheAsync();
    }
}
