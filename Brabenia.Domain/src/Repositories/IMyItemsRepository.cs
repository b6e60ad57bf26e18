/*
 * Repository over node entities that adds listing the items belonging to one user, by user oid.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Domain.Repositories;

public interface IMyItemsRepository : IRepositoryAsync<MNode>, IRepositoryAsync<MNode, int>
{
    Task<List<MItem>> GetMyItemsAsync(int userOid);
}
