/*
 * Notification store: list by user key, create for an optional user oid, and mark read or delete
 * batches of node ids.
 */
using Brabenia.Domain.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Domain.Repositories;

public interface INotificationRepository
{
    Task<List<MNotification>> Get(string userKey);
    Task<string> Create(int? userOid, MNotification notification);
    Task<int> SetReaded(int[] nodeIds);
    Task<int> Delete(int[] nodeIds);
}
