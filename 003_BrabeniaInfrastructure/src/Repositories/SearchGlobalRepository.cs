using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Domain.Requests;
using Brabenia.Infrastructure.Data;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Repositories;

public class SearchGlobalRepository : ISearchGlobalRepository
{
    private readonly BrabeniaDbContext _context;

    public SearchGlobalRepository(BrabeniaDbContext context)
    {
        _context = context;
    }

    public Task<KeyValuePair<int, IEnumerable<MvNode>>> GetSearchGlobal(SearchGlobalRq searchConditions)
        => throw new NotSupportedException();
}
