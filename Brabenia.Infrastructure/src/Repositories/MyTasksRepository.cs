using Brabenia.Domain.Common;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using LazyCache;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Repositories;

public class MyTasksRepository : RepositoryAsync<MNode>, IMyTasksRepository
{
    private static readonly Dictionary<string, Expression<Func<MTask, object>>> _columns = new(StringComparer.OrdinalIgnoreCase)
    {
        ["Title"] = t => t.Title, ["TypeName"] = t => t.TypeName, ["ProcessName"] = t => t.ProcessName,
        ["StepName"] = t => t.StepName, ["SentBy"] = t => t.SentBy, ["SentAt"] = t => t.SentAt
    };

    public MyTasksRepository(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

    /// <summary>
    /// The items in the signed-in user's queues: FilterBy names a process or an item type ("All Items"
    /// or empty for all), SearchToken is looked for in the shown columns, OrderBy names a column
    /// ("asc"/"desc"; newest sent first otherwise); one page, with the count of all.
    /// </summary>
    public async Task<KeyValuePair<List<MTask>, int>> ListTasksWithTotalCount(TasksSearchCriteria criteria)
    {
        var tasks = from h in Queued(_context)
                    join n in _context.MvNodes on h.NodeOid equals n.Oid
                    select new MTask
                    {
                        Oid = n.Oid, Title = n.Name, TypeName = n.TypeName, TypeKey = n.TypeKey, ProcessName = h.WorkflowName,
                        StepName = h.StepName, StepKey = h.StepKey, SentBy = h.UserNameFrom, SentAt = h.Created, QueueOid = h.QueueOid
                    };
        string filter = criteria.FilterBy.OrEmpty().ToLower();
        if (filter != "" && filter != "all items")
        {
            tasks = tasks.Where(t => t.ProcessName.ToLower() == filter || t.TypeName.ToLower() == filter);
        }
        string token = criteria.SearchToken.OrEmpty().Trim().ToLower();
        if (token != "")
        {
            tasks = tasks.Where(t => t.Title.ToLower().Contains(token) || t.TypeName.ToLower().Contains(token) || t.ProcessName.ToLower().Contains(token)
                || t.StepName.ToLower().Contains(token) || t.SentBy.ToLower().Contains(token));
        }
        int total = await tasks.CountAsync();
        string direction = criteria.OrderBy?.Direction;
        var ordered = _columns.TryGetValue(criteria.OrderBy?.Column ?? "", out var column) && direction is "asc" or "desc"
            ? direction == "asc" ? tasks.OrderBy(column) : tasks.OrderByDescending(column)
            : tasks.OrderByDescending(t => t.SentAt);
        var page = await ordered.Skip((criteria.Page - 1) * criteria.PageSize).Take(criteria.PageSize).ToListAsync();
        return new KeyValuePair<List<MTask>, int>(page, total);
    }

    /// <summary>
    /// The active queue rows of the queues the signed-in user owns or belongs to through a group.
    /// </summary>
    internal static IQueryable<MvQueueHistory> Queued(BrabeniaDbContext context)
    {
        int user = context.GetCurrentUserOid();
        var groups = context.SsNestings.Where(n => n.Active == 1 && n.ChildNodeOid == user).Select(n => (int?)n.ParentNodeOid);
        return context.MvQueueHistories.Where(h => h.NestingActive == true && (h.UserOidTo == user || groups.Contains(h.UserOidTo)));
    }
}
