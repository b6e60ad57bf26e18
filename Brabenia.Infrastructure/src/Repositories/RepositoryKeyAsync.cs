/*
 * Generic base that adds lookup by key and paging to EntityRepository for entities identified by a
 * Key of type TKey.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using LazyCache;
using Microsoft.EntityFrameworkCore;

namespace Brabenia.Infrastructure.Repositories;

/// <summary>
/// Entity Framework repository of an entity identified by a Key.
/// </summary>
public class RepositoryKeyAsync<T, TKey> : EntityRepository<T>, IRepositoryKeyAsync<T, TKey> where T : class, IBaseEntityKey<TKey>
{
    public RepositoryKeyAsync(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

    /// <summary>
    /// FindAsync looks first among the entities the context already tracks and returns null when no
    /// entity has the key.
    /// </summary>
    public async Task<T> GetByKeyAsync(TKey key) => await _context.Set<T>().FindAsync(key);

    /// <summary>
    /// pageNumber counts from 1: page 2 with size 50 skips 50 rows; ordering by Key keeps pages
    /// stable, and the rows are untracked.
    /// </summary>
    public Task<List<T>> GetPagedResponseAsync(int pageNumber, int pageSize)
        => _context.Set<T>().OrderBy(e => e.Key).Skip((pageNumber - 1) * pageSize).Take(pageSize).AsNoTracking().ToListAsync();
}
