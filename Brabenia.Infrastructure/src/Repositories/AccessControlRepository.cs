/*
 * Reads access control rows, adding a lookup by key to the shared repository base.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using LazyCache;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Repositories;

public class AccessControlRepository : RepositoryAsync<MAccessControl>, IAccessControlRepository
{
    public AccessControlRepository(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

    /// <summary>
    /// The row is untracked, so changing the result does not mark it for saving; null when no row
    /// has the key.
    /// </summary>
    public Task<MAccessControl> GetByKeyAsync(string key)
        => _context.SsAccessControls.AsNoTracking().FirstOrDefaultAsync(a => a.Key == key);
}
