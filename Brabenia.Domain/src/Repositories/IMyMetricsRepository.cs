/*
 * Repository over node entities that adds three task metrics: average age, count, and the age in
 * days of the oldest task. None of them takes a user id; each takes only a cancellation token,
 * which defaults to an uncancelled token.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using System.Threading;
using System.Threading.Tasks;

namespace Brabenia.Domain.Repositories;

public interface IMyMetricsRepository : IRepositoryAsync<MNode>, IRepositoryAsync<MNode, int>
{
    Task<double> GetAverageAgeOfMyTasksAsync(CancellationToken cancellationToken = new());
    Task<int> GetMyTasksCountAsync(CancellationToken cancellationToken = new());
    Task<int> GetOldestMyTaskDaysAsync(CancellationToken cancellationToken = new());
}
