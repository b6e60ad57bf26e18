/*
 * Async repository contract that most repositories here extend: an int-keyed shorthand over a
 * generic form whose entity must implement IBaseEntity of the id type.
 */
using Brabenia.Domain.Entities;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Brabenia.Domain.Common;

namespace Brabenia.Domain.Repositories;

/// <summary>
/// Async repository of an entity with an int Oid.
/// </summary>
public interface IRepositoryAsync<T> : IRepositoryAsync<T, int> where T : class, IBaseEntity<int>
{
}

/// <summary>
/// TId is declared contravariant (in), which C# permits because it appears only as an input, to
/// GetByIdAsync.
/// </summary>
public interface IRepositoryAsync<T, in  TId> where T : class, IBaseEntity<TId>
{
    IQueryable<T> Entities { get; }
    bool UseSecurity { get; set; }
    Task<T> GetByIdAsync(TId id);
    /// <summary>
    /// Every parameter is optional: filter, ordering, navigation properties to include given as a
    /// string, and change tracking, which defaults to false.
    /// </summary>
    Task<List<T>> GetAllAsync(Expression<System.Func<T, bool>> filter = null, System.Func<IQueryable<T>, IOrderedQueryable<T>> orderBy = null, string includeProperties = "", bool tracking = false);
    Task<List<T>> GetPagedResponseAsync(int pageNumber, int pageSize);
    Task<T> AddAsync(T entity);
    Task UpdateAsync(T entity);
    Task DeleteAsync(T entity);
    /// <summary>
    /// Raw SQL with optional positional parameters: GetQueryAsync returns rows as T, and
    /// ExecuteCommand returns an int.
    /// </summary>
    Task<List<T>> GetQueryAsync(string sql, object[] parameters = null, CancellationToken cancellationToken = default);
    Task<int> ExecuteCommand(string sql, object[] parameters = null, CancellationToken cancellationToken = default);

    /// <summary>
    /// Every repository exposes the system root node, whatever its own entity type.
    /// </summary>
    MNode SystemRoot { get; }

    Task<bool> IdentityPathExistsAsync(string xpath, string identity, CancellationToken cancellationToken = default);
}
