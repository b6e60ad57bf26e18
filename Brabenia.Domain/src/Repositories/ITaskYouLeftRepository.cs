/*
 * Repository over node entities that adds one query returning a list of left-task records; it
 * takes only a cancellation token that defaults to none.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Brabenia.Domain.Repositories;

public interface ITaskYouLeftRepository : IRepositoryAsync<MNode>, IRepositoryAsync<MNode, int>
{
    Task<List<MTaskYouLeft>> GetMyPickupTop10(CancellationToken cancellationToken = new CancellationToken());
}
