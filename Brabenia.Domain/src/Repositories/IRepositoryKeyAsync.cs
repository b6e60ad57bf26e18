/*
 * Mirrors IRepositoryAsync member for member, except that entities implement IBaseEntityKey and
 * single items are fetched with GetByKeyAsync instead of GetByIdAsync.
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
/// TId is contravariant (in) and appears only as an input, to GetByKeyAsync; the other members do
/// not depend on it.
/// </summary>
public interface IRepositoryKeyAsync<T, in  TId> where T : class, IBaseEntityKey<TId>
{
    IQueryable<T> Entities { get; }
    bool UseSecurity { get; set; }
    Task<T> GetByKeyAsync(TId key);
    Task<List<T>> GetAllAsync(Expression<System.Func<T, bool>> filter = null, System.Func<IQueryable<T>, IOrderedQueryable<T>> orderBy = null, string includeProperties = "", bool tracking = false);
    Task<List<T>> GetPagedResponseAsync(int pageNumber, int pageSize);
    Task<T> AddAsync(T entity);
    Task UpdateAsync(T entity);
    Task DeleteAsync(T entity);
    Task<List<T>> GetQueryAsync(string sql, object[] parameters = null, CancellationToken cancellationToken = default);
    Task<int> ExecuteCommand(string sql, object[] parameters = null, CancellationToken cancellationToken = default);

    MNode SystemRoot { get; }

    Task<bool> IdentityPathExistsAsync(string xpath, string identity, CancellationToken cancellationToken = default);
}
