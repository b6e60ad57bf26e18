using Brabenia.Domain.Common;
using Brabenia.Domain.Services;
using Brabenia.Infrastructure.Data;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Services;

public class MethodSaveService : IMethodSaveService
{
    private readonly BrabeniaDbContext _context;

    public MethodSaveService(BrabeniaDbContext context)
    {
        _context = context;
    }

    public Task<MWorkflowResult> SaveAsync(int methodOid, string contextXPath, string contextIdentity, Dictionary<string, string> controls)
        => throw new NotSupportedException();

    public Task<MWorkflowResult> WorkflowRouteAsync(int sourceQueueId, int targetQueueId, string routeDirection, Dictionary<string, string> content)
        => throw new NotSupportedException();

    public Task<List<TargetStep>> GetTargetStepsAsync(int queueOid, string direction, string identity)
        => throw new NotSupportedException();

    public Task<List<StepQueue>> GetStepQueuesAsync(string step)
        => throw new NotSupportedException();
}
