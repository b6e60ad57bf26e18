/*
 * Fetches a node's workflow queue history from the node repository, sorts it by workflow name and
 * maps each record to a view-model row. Creation times are converted with the system root's
 * TIME_ZONE_INFO attribute, or "UTC" when it is unset. A null history gives a null result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Brabenia.Domain.Common.Workflow;
using MediatR;
using Brabenia.Domain.Common;
using Brabenia.Domain.Repositories;
using Brabenia.WebUI.Shared.Common;


namespace Brabenia.Application.MyTasks.Queries
{
    public class GetWorkflowHistoryQueryHandler : IRequestHandler<GetWorkflowHistoryQuery, WorkflowHistoryVM>
    {

        private readonly INodeRepository _nodeRepository;

        public GetWorkflowHistoryQueryHandler(INodeRepository nodeRepository)
        {
            _nodeRepository = nodeRepository;
        }

        public async Task<WorkflowHistoryVM> Handle(GetWorkflowHistoryQuery request,
            CancellationToken cancellationToken)
        {
            var queueHistory =
                await _nodeRepository.GetQueuesHistoryAsync(request.nodeId, 100, cancellationToken);
            // This lookup runs before the null check, so it happens even when no history comes
            // back.
            var utc = _nodeRepository.SystemRoot.GetAttributeValue("TIME_ZONE_INFO") ?? "UTC";
            // Only a null list returns null; an empty list still yields a view model with empty
            // Data.
            if(queueHistory == null)
                return null;
            // OrderBy is stable, so records sharing a workflow name keep the repository's order.
            queueHistory = queueHistory.OrderBy(o => o.WorkflowName).ToList();
            var itemsWorkflow = new List<ItemsWorkflow>();
            foreach (var wfh in queueHistory)
            {
                // Each record becomes one row: the sender goes to Router, the recipient to Owner.
                itemsWorkflow.Add(new ItemsWorkflow()
                {
                    Active = (bool)wfh.NestingActive,
                    Datetime = MMTimeZone.GetTimeZone(wfh.Created, utc),
                    GroupIndex = wfh.NestingOid,
                    Owner = wfh.UserNameTo,
                    QueueOid = wfh.QueueOid,
                    Router = wfh.UserNameFrom,
                    Step = wfh.StepName,
                    Workflow = wfh.WorkflowName
                });
            }

            WorkflowHistoryVM workflowHistoryVm = new WorkflowHistoryVM()
            {
                Data = itemsWorkflow
            };
            return workflowHistoryVm;
        }
        }
}
