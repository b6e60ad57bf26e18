/*
 * Every public read starts from the private Views query, which applies the access filter and the
 * optional Display include, so each caller's filters and ordering are added on top of it.
 */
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
/// Views with their display, by oid, by display key or by section, region and context; while
/// UseSecurity is on, only those whose access control grants the user READ.
/// </summary>
public class ViewRepository : RepositoryAsync<MView>, IViewRepository
{
    public ViewRepository(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

    private IQueryable<MView> Views(bool includeDisplay = true)
    {
        // The readable ids are fetched on every call but used only when UseSecurity is on.
        var acids = _context.ReadableAcids();
        IQueryable<MView> views = UseSecurity ? _context.SsViews.Where(v => acids.Contains(v.Acid)) : _context.SsViews;
        // The returned views and their displays are untracked.
        return (includeDisplay ? views.Include(v => v.Display) : views).AsNoTracking();
    }

    /// <summary>
    /// Views sharing a Sequence are ordered by Oid, so the order stays stable.
    /// </summary>
    public Task<List<MView>> GetItemsFilteredAsync(string sectionKey, string regionKey, string contextKey, bool includeDisplay = true)
        => Views(includeDisplay).Where(v => v.SectionKey == sectionKey && v.RegionKey == regionKey && v.ContextKey == contextKey)
            .OrderBy(v => v.Sequence).ThenBy(v => v.Oid).ToListAsync();

    /// <summary>
    /// Includes the display; yields null when the oid is unknown or, with security on, not
    /// readable.
    /// </summary>
    public Task<MView> GetItemAsync(int oid)
        => Views().FirstOrDefaultAsync(v => v.Oid == oid);

    public Task<MView> GetItemAsync(int oid, MethodLoadOptions options)
        => throw new NotSupportedException();

    /// <summary>
    /// When several views share a DisplayKey, ordering by Oid makes the one with the lowest Oid the
    /// result.
    /// </summary>
    public Task<MView> GetItemAsync(string Key)
        => Views().OrderBy(v => v.Oid).FirstOrDefaultAsync(v => v.DisplayKey == Key);

    public Task<MView> GetItemAsync(string Key, MethodLoadOptions options)
        => throw new NotSupportedException();
}
