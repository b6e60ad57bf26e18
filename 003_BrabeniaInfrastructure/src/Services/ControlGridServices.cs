using Brabenia.Domain.Common;
using Brabenia.Domain.Grid;
using Brabenia.Domain.Services;
using Brabenia.Infrastructure.Data;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Services;

public class ControlGridServices : IControlGridServices
{
    private readonly BrabeniaDbContext _context;

    public ControlGridServices(BrabeniaDbContext context)
    {
        _context = context;
    }

    public Task<MWorkflowResult> SaveAsync(int methodOid, int controlOid, string identity, BrabeniaRowDto row)
        => throw new NotSupportedException();

    public Task<MWorkflowResult> DeleteAsync(int methodOid, int controlOid, string identity, BrabeniaRowDto row)
        => throw new NotSupportedException();
}
