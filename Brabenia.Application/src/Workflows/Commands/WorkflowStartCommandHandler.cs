/*
 * Starts a workflow on a node. The handler first loads the node by its id, and only then passes
 * the id and the request content to the workflow service.
 */
using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using Brabenia.Domain.Repositories;
using Brabenia.Domain.Services;
using MediatR;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Brabenia.Application.Workflows.Commands;

public class WorkflowStartCommandHandler :
    IRequestHandler<WorkflowStartCommand, MWorkflowResult>
{
    private readonly IWorkflowServices _workflowServices;
    private readonly INodeRepository _nodeRepository;

    public WorkflowStartCommandHandler(IWorkflowServices workflowServices, INodeRepository nodeRepository)
    {
        _workflowServices = workflowServices;
        _nodeRepository = nodeRepository;
    }

    public async Task<MWorkflowResult> Handle(WorkflowStartCommand request, CancellationToken cancellationToken)
    {
        var node = await _nodeRepository.GetNodeByIdAsync(request.NodeOid, false);
        // An absent node is reported as an access-denied result instead of an exception, and in
        // that case the workflow service is not called.
        if(node == null)
        {
            return MWorkflowResult.BuildAccessDeniedResult();
        }

        return await _workflowServices.StartSmartAsync(request.NodeOid, request.Content);
    }
}
