using Brabenia.Domain.Common;
using Brabenia.Domain.Services;
using Brabenia.Infrastructure.Data;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Services;

public partial class MethodSaveService : IMethodSaveService
{
    private readonly BrabeniaDbContext _context;

    public MethodSaveService(BrabeniaDbContext context)
    {
        _context = context;
    }

    public Task<MWorkflowResult> SaveAsync(int methodOid, string contextXPath, string contextIdentity, Dictionary<string, string> controls)
        => throw new NotSupportedException();
}
