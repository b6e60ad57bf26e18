/*
 * Lists the nodes a user authored from the MvNodes view, limited to active nodes in access
 * controls the context reports as readable, and projects each into an MItem.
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

public class MyItemsRepository : RepositoryAsync<MNode>, IMyItemsRepository
{
    public MyItemsRepository(BrabeniaDbContext context, IAppCache appCache) : base(context, appCache)
    {
    }

    /// <summary>
    /// The active nodes the user authored and may read, last modified first.
    /// </summary>
    public Task<List<MItem>> GetMyItemsAsync(int userOid)
    {
        // The readable acids come from the context and do not depend on userOid, so nodes the
        // given user authored in an access control not in this set are left out.
        var acids = _context.ReadableAcids();
        // Oid breaks ties between equal modified times, keeping the order stable across calls; the
        // projection runs inside the query, so only the listed columns are read.
        return _context.MvNodes.Where(n => n.AuthorOid == userOid && n.ActiveFull == 1 && acids.Contains(n.Acid))
            .OrderByDescending(n => n.Modified).ThenByDescending(n => n.Oid)
            .Select(n => new MItem
            {
                Oid = n.Oid, Key = n.Key, Name = n.Name, TypeKey = n.TypeKey, TypeName = n.TypeName, AccessControlOid = n.Acid,
                Created = n.Created, Modified = n.Modified, AuthorOid = n.AuthorOid, AuthorName = n.AuthorName,
                EditorOid = n.EditorOid, EditorName = n.EditorName
            }).ToListAsync();
    }
}
