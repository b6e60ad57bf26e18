/*
 * Section repository with no members of its own: lookup by string key and paging come from
 * RepositoryKeyAsync<MSection, string>.
 */
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using LazyCache;

namespace Brabenia.Infrastructure.Repositories;

public class SectionRepository : RepositoryKeyAsync<MSection, string>, ISectionRepository
{
    public SectionRepository(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

}
