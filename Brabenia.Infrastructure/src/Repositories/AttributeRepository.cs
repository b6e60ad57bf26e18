/*
 * Reads a node's attributes either through the database function mf_GetOnNodeAttributes or from
 * the MvAttributesDefinitionsValues view, filtered to active values with the requested keys.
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

public class AttributeRepository : RepositoryAsync<MAttribute>, IAttributeRepository
{
    public AttributeRepository(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

    /// <summary>
    /// Both arguments go to the database function unchanged, nulls included, and the rows are read
    /// into a list.
    /// </summary>
    public Task<List<mf_GetOnNodeAttributesResult>> GetOnNodeAttributes(int? nodeOid, bool? includeExternalUserInfo = true)
        => _context.mf_GetOnNodeAttributes(nodeOid, includeExternalUserInfo).ToListAsync();

    /// <summary>
    /// The node's current values of the attributes asked for, in definition order.
    /// </summary>
    public Task<List<MvAttributesDefinitionsValue>> GetDefinitionsValues(int? nodeOid, string[] attrKeys)
        => _context.MvAttributesDefinitionsValues.Where(v => v.NodeOid == nodeOid && v.ActiveFull == 1 && v.ValueOid != null && attrKeys.Contains(v.Key))
            .OrderBy(v => v.AdSequence).ToListAsync();
}
