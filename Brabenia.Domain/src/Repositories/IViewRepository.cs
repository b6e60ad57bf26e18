/*
 * Async repository for view entities, shaped like IMethodRepository: a listing filtered by
 * section, region and context keys, plus lookups by oid or key, each with or without
 * MethodLoadOptions.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Configuration;
using Brabenia.Domain.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Domain.Repositories;

public interface IViewRepository : IRepositoryAsync<MView>, IRepositoryAsync<MView, int>
{
    Task<List<MView>> GetItemsFilteredAsync(string sectionKey, string regionKey, string contextKey, bool includeDisplay = true);
    Task<MView> GetItemAsync(int oid);
    Task<MView> GetItemAsync(int oid, MethodLoadOptions options);
    Task<MView> GetItemAsync(string Key);
    Task<MView> GetItemAsync(string Key, MethodLoadOptions options);
}
