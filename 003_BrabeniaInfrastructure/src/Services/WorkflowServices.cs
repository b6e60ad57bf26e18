using Brabenia.Domain.Common;
using Brabenia.Domain.Services;
using Brabenia.Infrastructure.Data;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brabenia.Infrastructure.Services;

public class WorkflowServices : IWorkflowServices
{
    private readonly BrabeniaDbContext _context;

    public WorkflowServices(BrabeniaDbContext context)
    {
        _context = context;
    }

    public Task<List<StepQueue>> GetStepQueuesAsync(string stepKey, string direction)
        => throw new NotSupportedException();

    public Task<MWorkflowResult> StartSmartAsync(int nodeOid, WfStartContent content)
        => throw new NotSupportedException();
}
