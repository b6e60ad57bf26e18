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
/// Entity Framework repository of an entity identified by a Key.
/// </summary>
public class RepositoryKeyAsync<T, TKey> : IRepositoryKeyAsync<T, TKey> where T : class, IBaseEntityKey<TKey>
{
    protected readonly BrabeniaDbContext _context;
    private readonly RepositoryAsync<MNode> _nodes;

    public RepositoryKeyAsync(BrabeniaDbContext context, IAppCache appCache)
    {
        _context = context;
        _nodes = new RepositoryAsync<MNode>(context, appCache);
    }

    public IQueryable<T> Entities => _context.Set<T>();

    public bool UseSecurity { get; set; } = true;

    public async Task<T> GetByKeyAsync(TKey key) => await _context.Set<T>().FindAsync(key);

    public Task<List<T>> GetAllAsync(Expression<Func<T, bool>> filter = null, Func<IQueryable<T>, IOrderedQueryable<T>> orderBy = null,
        string includeProperties = "", bool tracking = false)
        => RepositoryAsync<MNode>.Query(_context.Set<T>(), filter, orderBy, includeProperties, tracking).ToListAsync();

    public Task<List<T>> GetPagedResponseAsync(int pageNumber, int pageSize)
        => _context.Set<T>().OrderBy(e => e.Key).Skip((pageNumber - 1) * pageSize).Take(pageSize).AsNoTracking().ToListAsync();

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

    public MNode SystemRoot => _nodes.SystemRoot;

    public Task<bool> IdentityPathExistsAsync(string xpath, string identity, CancellationToken cancellationToken = default)
        => _nodes.IdentityPathExistsAsync(xpath, identity, cancellationToken);
}
