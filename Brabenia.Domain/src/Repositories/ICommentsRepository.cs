/*
 * Repository over node entities that adds fetching the comment nodes for one context node id.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Domain.Repositories;

public interface ICommentsRepository : IRepositoryAsync<MNode>, IRepositoryAsync<MNode, int>
{
    Task<List<MNode>> GetCommentsAsync(int contextoid);
}
