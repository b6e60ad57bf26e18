/*
 * Async repository for access-control entities with int ids, adding lookup of one entity by string
 * key.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using System.Threading.Tasks;

namespace Brabenia.Domain.Repositories;

public interface IAccessControlRepository : IRepositoryAsync<MAccessControl>, IRepositoryAsync<MAccessControl, int>
{
    public Task<MAccessControl> GetByKeyAsync(string key);
}
