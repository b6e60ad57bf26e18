/*
 * MediatR request that carries a node id and is answered with a WorkflowAtributeVM.
 */
using MediatR;
using Brabenia.Domain.Common.Workflow;

namespace Brabenia.Application.MyTasks.Queries;

public record GetAttributeHistoryQuery(int nodeId): IRequest<WorkflowAtributeVM>;
