/*
 * MediatR request with a queue OID, a direction and an identity, answered with a list of
 * TargetStep items.
 */
using MediatR;
using Brabenia.Domain.Common;
using System.Collections.Generic;

namespace Brabenia.Application.Method.Queries
{
    public record GetTargetStepsQuery(
        int queueOid, 
        string direction, 
        string identity) : IRequest<List<TargetStep>>;
}
