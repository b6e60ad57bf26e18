/*
 * Lists up to ten queued items last edited by the current user, newest first. Queue rows come from
 * MyTasksRepository.Queued and are joined to MvNodes on the node oid. Each row's modified time is
 * shown in the system root's time zone.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using Brabenia.WebUI.Shared.Common;
using LazyCache;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;

namespace Brabenia.Infrastructure.Repositories;

public class TaskYouLeftRepository : RepositoryAsync<MNode>, ITaskYouLeftRepository
{
    public TaskYouLeftRepository(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

    /// <summary>
    /// The ten items in the user's queues that the user changed last, newest first.
    /// </summary>
    public async Task<List<MTaskYouLeft>> GetMyPickupTop10(CancellationToken cancellationToken = new CancellationToken())
    {
        // Rows are matched on EditorOid, so only nodes this user edited last are kept.
        int user = _context.GetCurrentUserOid();
        // The join yields one row per queue entry, so a node queued twice appears twice, and both
        // rows count toward the ten taken in the database.
        var rows = await (from h in MyTasksRepository.Queued(_context)
                          join n in _context.MvNodes on h.NodeOid equals n.Oid
                          where n.EditorOid == user
                          orderby n.Modified descending
                          select new { h.QueueOid, n.Oid, n.Name, n.TypeName, n.Modified }).Take(10).ToListAsync(cancellationToken);
        // The time zone is read once for all rows; when the root has no TIME_ZONE_INFO value,
        // "UTC" is used.
        string tzi = SystemRoot.GetAttributeValue("TIME_ZONE_INFO") ?? "UTC";
        // ModifiedUtc keeps the raw value, and MMTimeZone converts that same value for display.
        return rows.Select(r => new MTaskYouLeft
        {
            QueueOid = r.QueueOid, Oid = r.Oid, Name = r.Name, TypeName = r.TypeName, ModifiedUtc = r.Modified, ModifiedTimeZone = MMTimeZone.GetTimeZone(r.Modified, tzi)
        }).ToList();
    }
}
