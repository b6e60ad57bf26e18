/*
 * Reads a user's notifications by finding the USER_PUBLIC node from its smart key, walking from it
 * to NOTIFICATION nodes through VIRTUAL_INBOX with XPathNodes, and mapping their attributes onto
 * MNotification. The walk runs with security off, since false is passed as its first argument.
 */
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Infrastructure.Data;
using Microsoft.EntityFrameworkCore;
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

    /// <summary>
    /// The NOTIFICATION nodes whose VIRTUAL_INBOX holds the USER_PUBLIC node of the key, newest first,
    /// with TITLE, PATH, READ, NOTIFICATION_TYPE and METADATA read from their attributes.
    /// </summary>
    public async Task<List<MNotification>> Get(string userKey)
    {
        // An unknown key yields 0, and that 0 is still handed on to XPathNodes as the start node.
        int userOid = await _context.SsNodes.Where(n => n.Type.Key == "USER_PUBLIC" && n.SmartKey == userKey).Select(n => n.Oid).FirstOrDefaultAsync();
        // Ties on CreatedUtc are broken by Oid, newest first, so notifications created in the same
        // instant keep a stable order.
        var nodes = await _context.XPathNodes(false, userOid, "/VIRTUAL_INBOX/NOTIFICATION", "T", "A", true, includeAttributes: true, includeMetadata: false)
            .OrderByDescending(n => n.CreatedUtc).ThenByDescending(n => n.Oid).ToListAsync();
        // The mapping runs in memory on the loaded list; READ is read as a bool through the
        // generic GetAttributeValue, and the other attributes are read as strings.
        return nodes.Select(n => new MNotification
        {
            Oid = n.Oid, Key = n.SmartKey, Name = n.Name, Title = n.GetAttributeValue("TITLE"), Path = n.GetAttributeValue("PATH"),
            Read = n.GetAttributeValue<bool>("READ"), Type = n.GetAttributeValue("NOTIFICATION_TYPE"), Metadata = n.GetAttributeValue("METADATA")
        }).ToList();
    }

    public Task<string> Create(int? userOid, MNotification notification)
        => throw new NotSupportedException();

    public Task<int> SetReaded(int[] nodeIds)
        => throw new NotSupportedException();

    public Task<int> Delete(int[] nodeIds)
        => throw new NotSupportedException();
}
