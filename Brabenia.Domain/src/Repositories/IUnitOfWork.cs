/*
 * Disposable unit of work over an id and an audit id type. It hands out repositories for auditable
 * entities, commits, optionally evicting the named cache keys, or rolls back.
 */
using Brabenia.Domain.Common;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Brabenia.Domain.Repositories;

public interface IUnitOfWork<TId, TAuditId> : IDisposable
{
    IRepositoryAsync<T, TId> Repository<T>() where T : BaseAuditableEntity<TId, TAuditId>;
    Task<int> Commit(CancellationToken cancellationToken);
    Task<int> CommitAndRemoveCache(CancellationToken cancellationToken, params string[] cacheKeys);
    Task Rollback();
}
