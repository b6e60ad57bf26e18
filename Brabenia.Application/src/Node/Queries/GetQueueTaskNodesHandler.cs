/*
 * Returns the queue and task node DTOs as a pair, but only when the task is an active child of the
 * queue, for a MediatR query. Both nodes are first loaded through one NodeHelper.
 * MvNestingsChildren is then checked for a row with that parent and child oid whose
 * NesChildFullActive equals 1.
 */
using MediatR;
using Brabenia.Application.Common.Services.Data;
using Brabenia.Application.Common.Services.Identity;
using Brabenia.Domain.Repositories;
using Microsoft.EntityFrameworkCore;
using Brabenia.WebUI.Shared.Nodes;
using System.Collections.Generic;

namespace Brabenia.Application.Node.Queries
{
    public class GetQueueTaskNodesHandler : IRequestHandler<GetQueueTaskNodesQuery, List<MNodeDto>>
    {
        private readonly IBrabeniaDbContext _brabeniaDbContext;
        private readonly ICurrentUser _currentUser;
        private readonly INodeRepository _repository;

        public GetQueueTaskNodesHandler(ICurrentUser currentUser, IBrabeniaDbContext dbContext, INodeRepository repository)
        {
            _currentUser = currentUser;
            _brabeniaDbContext = dbContext;
            _repository = repository;
        }

        public async Task<List<MNodeDto>> Handle(GetQueueTaskNodesQuery request, CancellationToken cancellationToken)
        {
            try
            {
                var nodeHelper = new NodeHelper(_repository, _currentUser, _brabeniaDbContext);
                var queueNode = await nodeHelper.GetNodeDtoByIdAsync(request.queueOid);
                var taskNode = await nodeHelper.GetNodeDtoByIdAsync(request.taskOid);
                // If either node cannot be loaded, the result is an empty list rather than null,
                // the same as when the nesting row is missing.
                if (queueNode == null || taskNode == null)
                    return new List<MNodeDto>();
                
                bool exists = false;
                if (queueNode is not null && taskNode is not null)
                {
                    // AnyAsync only tests whether a matching row exists, so several matching rows
                    // give the same result as one.
                    exists = await _brabeniaDbContext.MvNestingsChildren
                            .Where(n => n.NesChildFullActive == 1
                                     && n.ParentOid == request.queueOid
                                     && n.ChildOid == request.taskOid)
                            .AnyAsync();
                }
                if (exists && queueNode is not null && taskNode is not null)
                {
                    // The pair always comes back in this order, queue first and task second.
                    return new List<MNodeDto> { queueNode, taskNode };
                }
                
                return new List<MNodeDto>();
            }
            catch (Exception)
            {
                // Any exception from loading the nodes or querying the nestings also ends in an
                // empty list, so this result looks the same as a missing link.
                return new List<MNodeDto>();
            }
        }
    }
}
