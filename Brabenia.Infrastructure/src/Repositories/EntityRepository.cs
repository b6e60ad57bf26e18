/*
 * Gives every derived repository the shared context, the cache and the UseSecurity flag, plus
 * generic list, add, update, delete and raw SQL calls on the entity's set. Each write saves at
 * once, so every call is its own unit of work. SystemRoot is loaded once and then served from the
 * cache under a key built from MNode and the property name.
 */
using System.Linq.Expressions;
using Brabenia.Domain.Cache;
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Brabenia.Infrastructure.Data;
using LazyCache;
using Microsoft.EntityFrameworkCore;

namespace Brabenia.Infrastructure.Repositories;

/// <summary>
/// The Entity Framework work shared by the repositories, whatever identifies their entity.
/// </summary>
public abstract class EntityRepository<T> where T : class
{
    protected readonly BrabeniaDbContext _context;
    protected readonly IAppCache _appCache;

    protected EntityRepository(BrabeniaDbContext context, IAppCache appCache)
    {
        _context = context;
        _appCache = appCache;
    }

    /// <summary>
    /// Tracked and unfiltered; callers build their own queries on it.
    /// </summary>
    public IQueryable<T> Entities => _context.Set<T>();

    /// <summary>
    /// Derived repositories read this to decide whether to limit rows to the user's readable access
    /// controls; it starts on.
    /// </summary>
    public bool UseSecurity { get; set; } = true;

    /// <summary>
    /// Applies the filter, then the includes, then the ordering. includeProperties is comma
    /// separated with blanks dropped, so "Type, Attributes" adds two includes and null or empty
    /// adds none. Results are untracked unless tracking is true.
    /// </summary>
    public Task<List<T>> GetAllAsync(Expression<Func<T, bool>> filter = null, Func<IQueryable<T>, IOrderedQueryable<T>> orderBy = null,
        string includeProperties = "", bool tracking = false)
    {
        IQueryable<T> query = _context.Set<T>();
        if (filter != null)
        {
            query = query.Where(filter);
        }
        foreach (var include in (includeProperties ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
        {
            query = query.Include(include);
        }
        if (orderBy != null)
        {
            query = orderBy(query);
        }
        return (tracking ? query : query.AsNoTracking()).ToListAsync();
    }

    /// <summary>
    /// Saves immediately, so any store-generated key is already set on the returned instance.
    /// </summary>
    public async Task<T> AddAsync(T entity)
    {
        await _context.Set<T>().AddAsync(entity);
        await _context.SaveChangesAsync();
        return entity;
    }

    public async Task UpdateAsync(T entity)
    {
        _context.Set<T>().Update(entity);
        await _context.SaveChangesAsync();
    }

    public async Task DeleteAsync(T entity)
    {
        _context.Set<T>().Remove(entity);
        await _context.SaveChangesAsync();
    }

    /// <summary>
    /// Parameters default to none, and the SQL must return rows shaped like T.
    /// </summary>
    public Task<List<T>> GetQueryAsync(string sql, object[] parameters = null, CancellationToken cancellationToken = default)
        => _context.Set<T>().FromSqlRaw(sql, parameters ?? []).ToListAsync(cancellationToken);

    public Task<int> ExecuteCommand(string sql, object[] parameters = null, CancellationToken cancellationToken = default)
        => _context.Database.ExecuteSqlRawAsync(sql, parameters ?? [], cancellationToken);

    /// <summary>
    /// Node 1 with its attributes, kept in the application cache.
    /// </summary>
    public MNode SystemRoot => _appCache.TryCacheAsync(_appCache.GetCacheKey<MNode>(nameof(SystemRoot)),
        () => _context.SsNodes.AsNoTracking().Include(n => n.Type)
            .Include(n => n.Attributes.Where(a => a.Active == 1)).ThenInclude(a => a.AttributeDefinition)
            .FirstOrDefaultAsync(n => n.Oid == (int)Definitions.SpecialNodeOid.SYSTEM_ROOT)).GetAwaiter().GetResult();

    /// <summary>
    /// The base version throws NotSupportedException; only repositories that override it can check
    /// identity paths.
    /// </summary>
    public virtual Task<bool> IdentityPathExistsAsync(string xpath, string identity, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();
}
