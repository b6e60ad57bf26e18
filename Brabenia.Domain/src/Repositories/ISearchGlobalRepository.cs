/*
 * Global search that returns an int paired with the matching node views for one search request.
 */
using Brabenia.Domain.Entities;
using Brabenia.Domain.Requests;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Domain.Repositories;

public interface ISearchGlobalRepository
{
    Task<KeyValuePair<int, IEnumerable<MvNode>>> GetSearchGlobal(SearchGlobalRq searchConditions);

}
