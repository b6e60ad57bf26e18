using Brabenia.Domain.Entities;
using Brabenia.Domain.Grid;
using Brabenia.Domain.Services;
using Brabenia.Infrastructure.Data;
using Brabenia.WebUI.Shared.Common;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Services;

public class ControlsValuesService : IControlsValuesService
{
    private readonly BrabeniaDbContext _context;

    public ControlsValuesService(BrabeniaDbContext context)
    {
        _context = context;
    }

    public Task<ControlsContextValueVm> GetContextControlsValue(int methodOid, string contextXPath, string contextIdentity)
        => throw new NotSupportedException();

    public Task<BrabeniaGridVm> GetContextGridControlValue(int methodOid, int controlOid, string contextIdentity)
        => throw new NotSupportedException();
}
