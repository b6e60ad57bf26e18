using Brabenia.Domain.Models;
using Brabenia.Domain.Services;
using Brabenia.Infrastructure.Data;
using Brabenia.WebUI.Shared.Common.Models;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Services;

public class ViewsFenixService : IViewsFenixService
{
    private readonly BrabeniaDbContext _context;

    public ViewsFenixService(BrabeniaDbContext context)
    {
        _context = context;
    }

    public Task<ViewsMethodsVm> GetViewsOrMethodsAsync(string identity, string context, string section, string region, string methodRegion, string type)
        => throw new NotSupportedException();

    public Task<ViewElementsVm> GetChildOidViews(int nodeOid, ViewElementsVm viewDetail)
        => throw new NotSupportedException();

    public Task<ViewElementsVm> GetChildOidViews(int nodeOid, int viewOid)
        => throw new NotSupportedException();
}
