/*
 * Async repository for action-info entities, adding a lookup by type key that includes metadata
 * unless told otherwise.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using System.Threading.Tasks;

namespace Brabenia.Domain.Repositories;

public interface IActionInfoRepository : IRepositoryAsync<MActionInfo>, IRepositoryAsync<MActionInfo, int>
{
    Task<MActionInfo> GetByKeyAsync(string typeKey, bool includeMetadata = true);
}
