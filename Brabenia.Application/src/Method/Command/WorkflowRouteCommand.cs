/*
 * MediatR request carrying source and target queue ids, a route direction and string key-value
 * content; its handler returns an MWorkflowResult.
 */
using MediatR;
using Brabenia.Domain.Common;

namespace Brabenia.Application.Method.Command
{
    public record WorkflowRouteCommand(int sourceQueueId, int targetQueueId,
            string routeDirection, Dictionary<string,string> content): IRequest<MWorkflowResult>;
}
