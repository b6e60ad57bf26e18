/*
 * MediatR request carrying one nodeId, typed to return a WorkflowHistoryVM.
 */
using Brabenia.Domain.Common.Workflow;
using MediatR;

namespace Brabenia.Application.MyTasks.Queries;
public record GetWorkflowHistoryQuery(int nodeId) : IRequest<WorkflowHistoryVM>
{
}
