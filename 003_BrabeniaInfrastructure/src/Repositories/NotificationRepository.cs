using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Repositories;

public class NotificationRepository : INotificationRepository
{
    private readonly BrabeniaDbContext _context;

    public NotificationRepository(BrabeniaDbContext context)
    {
        _context = context;
    }

    public Task<List<MNotification>> Get(string userKey)
        => throw new NotSupportedException();

    public Task<string> Create(int? userOid, MNotification notification)
        => throw new NotSupportedException();

    public Task<int> SetReaded(int[] nodeIds)
        => throw new NotSupportedException();

    public Task<int> Delete(int[] nodeIds)
        => throw new NotSupportedException();
}
