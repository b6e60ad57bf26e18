/*
 * Repository over node entities that adds a linear history query for one task oid, scoped by a
 * step key.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Domain.Repositories;

public interface ITaskHistoryRepository : IRepositoryAsync<MNode>, IRepositoryAsync<MNode, int>
{
    Task<List<MTaskLinearHistory>> GetLinearHistoryAsync(string stepKey, int taskOid);
}
