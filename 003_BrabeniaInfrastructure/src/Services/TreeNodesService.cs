using Brabenia.Domain.Entities.Tree;
using Brabenia.Domain.Services;
using Brabenia.Infrastructure.Data;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Services;

public class TreeNodesService : ITreeNodesService
{
    private readonly BrabeniaDbContext _context;

    public TreeNodesService(BrabeniaDbContext context)
    {
        _context = context;
    }

    public Task<MTreeNodes> GetTreeNodesAsync(int methodOid, string controlKey, string filter, string contextXpath, string contextIdentity, string procedure)
        => throw new NotSupportedException();
}
