using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using LazyCache;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Repositories;

public class AttributeRepository : RepositoryAsync<MAttribute>, IAttributeRepository
{
    public AttributeRepository(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

    public Task<List<mf_GetOnNodeAttributesResult>> GetOnNodeAttributes(int? nodeOid, bool? includeExternalUserInfo = true)
        => throw new NotSupportedException();

    public Task<List<MvAttributesDefinitionsValue>> GetDefinitionsValues(int? nodeOid, string[] attrKeys)
        => throw new NotSupportedException();
}
