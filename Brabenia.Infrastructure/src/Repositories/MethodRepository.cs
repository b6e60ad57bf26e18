using Brabenia.Domain.Common;
using Brabenia.Domain.Configuration;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using LazyCache;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Repositories;

/// <summary>
/// Methods by oid, by display key (a method has no key of its own) or by section, region and
/// context; while UseSecurity is on, only those whose access control grants the user READ.
/// </summary>
public class MethodRepository : RepositoryAsync<MMethod>, IMethodRepository
{
    public MethodRepository(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

    /// <summary>
    /// The readable methods, untracked, with their display and, when asked, its active controls
    /// with their attribute definitions and action infos (the control type is read from both).
    /// </summary>
    private IQueryable<MMethod> Methods(bool includeDisplay, bool includeControls)
    {
        var acids = _context.ReadableAcids();
        IQueryable<MMethod> methods = UseSecurity ? _context.SsMethods.Where(m => acids.Contains(m.Acid)) : _context.SsMethods;
        if (includeControls)
        {
            methods = methods.Include(m => m.Display.DisplayControls.Where(c => c.Active == 1)).ThenInclude(c => c.AttributeDefinition)
                .Include(m => m.Display.DisplayControls.Where(c => c.Active == 1)).ThenInclude(c => c.ActionInfo);
        }
        else if (includeDisplay)
        {
            methods = methods.Include(m => m.Display);
        }
        return methods.AsNoTracking();
    }

    private IQueryable<MMethod> Methods(MethodLoadOptions options)
        => Methods(options.IncludeDisplay || options.IncludeControl, options.IncludeControl);

    public Task<List<MMethod>> GetItemsFilteredAsync(string sectionKey, string regionKey, string contextKey, bool includeDisplay = true)
        => Methods(includeDisplay, includeDisplay).Where(m => m.SectionKey == sectionKey && m.RegionKey == regionKey && m.ContextKey == contextKey)
            .OrderBy(m => m.Sequence).ThenBy(m => m.Oid).ToListAsync();

    public Task<MMethod> GetItemAsync(int oid)
        => GetItemAsync(oid, MethodLoadOptions.WithDisplay);

    public Task<MMethod> GetItemAsync(int oid, MethodLoadOptions options)
        => Methods(options).FirstOrDefaultAsync(m => m.Oid == oid);

    public Task<MMethod> GetItemAsync(string key)
        => GetItemAsync(key, MethodLoadOptions.WithDisplay);

    public Task<MMethod> GetItemAsync(string key, MethodLoadOptions options)
        => Methods(options).OrderBy(m => m.Oid).FirstOrDefaultAsync(m => m.DisplayKey == key);

    /// <summary>
    /// True when the identity (oids joined by "_") is a chain of active nestings whose nodes are
    /// of the last types of the XPath: in "/QUEUE/PROJECT" with "12_40", node 40 is a PROJECT
    /// child of node 12.
    /// </summary>
    public override async Task<bool> IdentityPathExistsAsync(string xpath, string identity, CancellationToken cancellationToken = default)
    {
        int[] oids = identity.Split('_').Select(int.Parse).ToArray();
        string[] steps = (xpath ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries);
        if (oids.Length < 2 || steps.Length < oids.Length - 1)
        {
            return false;
        }
        string path = "/" + string.Join("/", steps[^(oids.Length - 1)..]);
        var hits = await _context.mf_XPathNodesAny(oids[0], path, "T", "D", false).Select(x => new { x.Level, x.PivotOid, x.TargetOid })
            .ToListAsync(cancellationToken);
        return Enumerable.Range(1, oids.Length - 1).All(i => hits.Any(h => h.Level == i && h.PivotOid == oids[i - 1] && h.TargetOid == oids[i]));
    }
}
