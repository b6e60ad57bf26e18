/*
 * Exposes EF Core entity sets and asynchronous saving, so that handlers can query and persist data
 * through this interface.
 */
using Brabenia.Domain.Entities;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace Brabenia.Application.Common.Services.Data
{
    public interface IApplicationDbContext
    {
        DbSet<TEntity> Set<TEntity>() where TEntity : class;
        Task<int> SaveChangesAsync(CancellationToken cancellationToken);
    }
}
