using System.Linq.Expressions;
using Brabenia.Domain.Cache;
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using LazyCache;
using Microsoft.EntityFrameworkCore;

namespace Brabenia.Infrastructure.Repositories;

/// <summary>
/// Entity Framework repository of an entity with an int Oid.
/// </summary>
public class RepositoryAsync<T> : IRepositoryAsync<T> where T : class, IBaseEntity<int>
{
    protected readonly BrabeniaDbContext _context;
    protected readonly IAppCache _appCache;

    public RepositoryAsync(BrabeniaDbContext context, IAppCache appCache)
    {
        _context = context;
        _appCache = appCache;
    }

    public IQueryable<T> Entities => _context.Set<T>();

    public bool UseSecurity { get; set; } = true;

    public async Task<T> GetByIdAsync(int id) => await _context.Set<T>().FindAsync(id);

    public Task<List<T>> GetAllAsync(Expression<Func<T, bool>> filter = null, Func<IQueryable<T>, IOrderedQueryable<T>> orderBy = null,
        string includeProperties = "", bool tracking = false)
        => Query(_context.Set<T>(), filter, orderBy, includeProperties, tracking).ToListAsync();

    public Task<List<T>> GetPagedResponseAsync(int pageNumber, int pageSize)
        => _context.Set<T>().OrderBy(e => e.Oid).Skip((pageNumber - 1) * pageSize).Take(pageSize).AsNoTracking().ToListAsync();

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

    public Task<List<T>> GetQueryAsync(string sql, object[] parameters = null, CancellationToken cancellationToken = default)
        => _context.Set<T>().FromSqlRaw(sql, parameters ?? []).ToListAsync(cancellationToken);

    public Task<int> ExecuteCommand(string sql, object[] parameters = null, CancellationToken cancellationToken = default)
        => _context.Database.ExecuteSqlRawAsync(sql, parameters ?? [], cancellationToken);

    /// <summary>
    /// Node 1 with its attributes, kept in the application cache.
    /// </summary>
    public MNode SystemRoot => _appCache.TryCacheAsync(_appCache.GetCacheKey<MNode>(nameof(SystemRoot)),
        () => _context.SsNodes.AsNoTracking().Include(n => n.Type)
            .Include(n => n.Attributes).ThenInclude(a => a.AttributeDefinition)
            .FirstOrDefaultAsync(n => n.Oid == (int)Definitions.SpecialNodeOid.SYSTEM_ROOT)).GetAwaiter().GetResult();

    public virtual Task<bool> IdentityPathExistsAsync(string xpath, string identity, CancellationToken cancellationToken = default)
        => throw new NotSupportedException();

    internal static IQueryable<TEntity> Query<TEntity>(IQueryable<TEntity> query, Expression<Func<TEntity, bool>> filter,
        Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>> orderBy, string includeProperties, bool tracking) where TEntity : class
    {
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
        return tracking ? query : query.AsNoTracking();
    }
}
