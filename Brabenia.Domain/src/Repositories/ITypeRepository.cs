/*
 * Async repository for type entities: lookup by type key, with metadata on and attributes and
 * keywords off by default, plus search categories.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Domain.Repositories;

public interface ITypeRepository : IRepositoryAsync<MType>, IRepositoryAsync<MType, int>
{
    Task<MType> GetByKeyAsync(string typeKey, bool includeAttributes = false, bool includeMetadata = true, bool includeKeywords = false);
    Task<List<MType>> GetSearchCategories();
    
}
