using Brabenia.Application.Common.Services.Data;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.Domain.Configuration;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;

namespace Brabenia.Application.Cache;

using LazyCache;
using Brabenia.Domain.Cache;

/// <summary>
/// maneja el cachè de información de configuración del sistema
/// </summary>
public class SmartConfigurationCache : ISmartConfigurationCache
{
    private readonly IAppCache _cache;
    private readonly IBrabeniaDbContext _context;
    private readonly IUnitOfWork<int, int> _unitOfWork;
    private readonly ICurrentUser _currentUser;

    public SmartConfigurationCache(IAppCache cache, IBrabeniaDbContext context, IUnitOfWork<int, int> unitOfWork, ICurrentUser currentUser)
    {
        _cache = cache;
        _context = context;
        _unitOfWork = unitOfWork;
        _currentUser = currentUser;
    }

    /// <summary>
    /// Obtiene la información del método que se identifica con el <see cref="MMethod"/>
    /// </summary>
    /// <param name="oid">Identificador del método</param>
    public async Task<MMethod> GetMethodAsync<T>(int oid, MethodLoadOptions options)
    {
        // The key takes the form MMethod:oid.options, so each set of load options has its own
        // cached entry.
        var cacheKey = GetCacheKey<MMethod>(oid, options.GetSelfKey());

        var cached = await _cache.GetOrAddAsync(cacheKey, async () =>
        {
            MMethod item = null;
            // When the repository is not an IMethodRepository, or the method is not found, null is
            // returned and the entry is removed below.
            if (_unitOfWork.Repository<MMethod>() is IMethodRepository methodRepository)
            {
                item = await methodRepository.GetItemAsync(oid, options);
            }
            return item;
        });

        if (cached == null)
        {
            _cache.Remove(cacheKey);
            return null;
        }

        // A clone is returned so that callers cannot change the shared cached instance.
        return (MMethod)cached.Clone();
    }

    /// <summary>
    /// Obtiene la lista de control de acceso para un usuario específico
    /// </summary>
    /// <param name="userOid">Identificador del usuario</param>
    public async Task<List<int>> GetUserAccessControlsAsync(int userOid)
    {
        // cargar los controles de acceso
        var cacheKey = GetCacheKey<MAccessControl>(userOid, "UserAcids");
        // Keyed as MAccessControl:userOid.UserAcids and holding only READ access control ids; the
        // entry stays until the cache is cleared.
        var cached = await _cache.GetOrAddAsync(cacheKey, () =>
        {
            var acs = _context.mf_GetAccessControlsFromUserID(userOid, "READ");
            return Task.FromResult(acs.Select(ac => ac.AccessControlID).ToList());
        });
        return cached;
    }

    private string GetCacheKey<T>(params object[] aditionalKeys)
    {
        var cacheKey = $"{typeof(T).Name}";
        // Extra keys are joined with dots after a colon, so (5, "X") becomes "T:5.X"; with no
        // extra keys the key is the bare type name.
        if (aditionalKeys is { Length: > 0 })
        {
            var complement = aditionalKeys
                .Aggregate((object cur, object nex) => $"{cur}.{nex}");
            cacheKey = $"{typeof(T).Name}:{complement}";
        }
        return cacheKey;
    }

    public void Clear()
    {
        _cache.Clear();
    }

}
