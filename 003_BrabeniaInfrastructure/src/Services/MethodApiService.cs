using Brabenia.Domain.Services;
using Brabenia.Infrastructure.Data;
using Brabenia.WebUI.Shared.Common;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Services;

public class MethodApiService : IMethodApiService
{
    private readonly BrabeniaDbContext _context;

    public MethodApiService(BrabeniaDbContext context)
    {
        _context = context;
    }

    public Task<MControlValue> GetControlValueAsync(int methodOid, int controlOid, string filter, string contextXPath, string contextIdentity)
        => throw new NotSupportedException();
}
