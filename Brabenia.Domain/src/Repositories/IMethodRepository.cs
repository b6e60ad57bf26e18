/*
 * Async repository for method entities. It adds a listing filtered by section, region and context
 * keys, where display data is included by default. It also adds single-item lookups by int oid or
 * string key, each with or without MethodLoadOptions.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Configuration;
using Brabenia.Domain.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Domain.Repositories;

public interface IMethodRepository : IRepositoryAsync<MMethod>, IRepositoryAsync<MMethod, int>
{
    Task<List<MMethod>> GetItemsFilteredAsync(string sectionKey, string regionKey, string contextKey, bool includeDisplay = true);
    Task<MMethod> GetItemAsync(int oid);
    Task<MMethod> GetItemAsync(int oid, MethodLoadOptions options);
    Task<MMethod> GetItemAsync(string key);
    Task<MMethod> GetItemAsync(string key, MethodLoadOptions options);
}
