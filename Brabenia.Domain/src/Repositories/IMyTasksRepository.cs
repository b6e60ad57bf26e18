/*
 * Repository over node entities whose one query pairs the task list for the given criteria, as the
 * key, with an int total, as the value.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Domain.Repositories;

public interface IMyTasksRepository : IRepositoryAsync<MNode>, IRepositoryAsync<MNode, int>
{
    Task<KeyValuePair<List<MTask>, int>> ListTasksWithTotalCount(TasksSearchCriteria criteria);
}
