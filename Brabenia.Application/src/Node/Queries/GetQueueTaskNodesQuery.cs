/*
 * MediatR request that carries a queue Oid and a task Oid and is answered with a list of MNodeDto.
 */
using MediatR;
using Brabenia.WebUI.Shared.Nodes;

namespace Brabenia.Application.Node.Queries;
public record GetQueueTaskNodesQuery(int queueOid, int taskOid) : IRequest<List<MNodeDto>>;
