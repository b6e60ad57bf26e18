using Brabenia.Domain.Common;
using Brabenia.Domain.Configuration;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using LazyCache;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Repositories;

public class MethodRepository : RepositoryAsync<MMethod>, IMethodRepository
{
    public MethodRepository(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

    public Task<List<MMethod>> GetItemsFilteredAsync(string sectionKey, string regionKey, string contextKey, bool includeDisplay = true)
        => throw new NotSupportedException();

    public Task<MMethod> GetItemAsync(int oid)
    {
        var acids = _context.ReadableAcids();
        return _context.SsMethods.AsNoTracking().FirstOrDefaultAsync(m => m.Oid == oid && (!UseSecurity || acids.Contains(m.Acid)));
    }

    public Task<MMethod> GetItemAsync(int oid, MethodLoadOptions options)
        => throw new NotSupportedException();

    public Task<MMethod> GetItemAsync(string key)
        => throw new NotSupportedException();

    public Task<MMethod> GetItemAsync(string key, MethodLoadOptions options)
        => throw new NotSupportedException();
}
