/*
 * Answers a cache info query by copying what GetCacheInfo yields for a CachingService the handler
 * builds itself into a list, returned as an already completed task.
 */
using Brabenia.Domain.Services;
using LazyCache;
using MediatR;
using Brabenia.Domain.Cache;

namespace Brabenia.Application.Cache.Commands;
public class CacheInfoQueryHandler : IRequestHandler<CacheInfoQuery, List<CacheTypesInfo>>
{
    private readonly IAdminServices _adminServices;
    private readonly IAppCache _appCache;

    public CacheInfoQueryHandler(IAdminServices adminServices)
    {
        _adminServices = adminServices;
        // Reports on this privately built CachingService; the admin service is never called here.
        _appCache = new CachingService();
    }

    public Task<List<CacheTypesInfo>> Handle(CacheInfoQuery request, CancellationToken cancellationToken)
    {
        // ToList builds the list when Handle runs, and Task.FromResult wraps it with no
        // asynchronous work.
        return  Task.FromResult(_appCache.GetCacheInfo().ToList());
    }
}
