using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using LazyCache;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Repositories;

public class TypeRepository : RepositoryAsync<MType>, ITypeRepository
{
    public TypeRepository(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

    public Task<MType> GetByKeyAsync(string typeKey, bool includeAttributes = false, bool includeMetadata = true, bool includeKeywords = false)
        => throw new NotSupportedException();

    public Task<List<MType>> GetSearchCategories()
        => throw new NotSupportedException();
}
