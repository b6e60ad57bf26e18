/*
 * Generic base that adds lookup by int id and paging to EntityRepository for entities carrying an
 * Oid; the context and cache given to the constructor go straight to the base.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using LazyCache;
using Microsoft.EntityFrameworkCore;

namespace Brabenia.Infrastructure.Repositories;

/// <summary>
/// Entity Framework repository of an entity with an int Oid.
/// </summary>
public class RepositoryAsync<T> : EntityRepository<T>, IRepositoryAsync<T> where T : class, IBaseEntity<int>
{
    public RepositoryAsync(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

    /// <summary>
    /// FindAsync serves an entity already tracked by the context without a query, and returns null
    /// when no entity has the id.
    /// </summary>
    public async Task<T> GetByIdAsync(int id) => await _context.Set<T>().FindAsync(id);

    /// <summary>
    /// pageNumber counts from 1: page 1 with size 20 skips 0 rows and page 3 skips 40; ordering by
    /// Oid keeps pages stable, and the rows come back untracked.
    /// </summary>
    public Task<List<T>> GetPagedResponseAsync(int pageNumber, int pageSize)
        => _context.Set<T>().OrderBy(e => e.Oid).Skip((pageNumber - 1) * pageSize).Take(pageSize).AsNoTracking().ToListAsync();
}
