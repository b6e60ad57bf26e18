/*
 * Reads types, either one by key with optional includes or the list of active search categories.
 * Both queries are untracked, so changes to the returned types are not saved by the context.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using LazyCache;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Repositories;

public class TypeRepository : RepositoryAsync<MType>, ITypeRepository
{
    public TypeRepository(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

    /// <summary>
    /// The type by key, with its class as metadata and its attribute definitions when asked.
    /// </summary>
    public Task<MType> GetByKeyAsync(string typeKey, bool includeAttributes = false, bool includeMetadata = true, bool includeKeywords = false)
    {
        // AsNoTracking also applies to the class and definitions included below.
        IQueryable<MType> types = _context.SsTypes.AsNoTracking();
        // includeMetadata defaults to true, so the class is loaded unless the caller turns it off.
        if (includeMetadata)
        {
            types = types.Include(t => t.Class);
        }
        if (includeAttributes)
        {
            // Loads two levels: each link of the type to an attribute definition, then the
            // definition itself.
            types = types.Include(t => t.TypesAttributeDefinitions).ThenInclude(d => d.AttributeDefinition);
        }
        // Yields null when no type has the key.
        return types.FirstOrDefaultAsync(t => t.Key == typeKey);
    }

    /// <summary>
    /// Only types that are active and marked as search targets are returned, sorted by Name.
    /// </summary>
    public Task<List<MType>> GetSearchCategories()
        => _context.SsTypes.AsNoTracking().Where(t => t.Active == 1 && t.SearchTarget == 1).OrderBy(t => t.Name).ToListAsync();
}
