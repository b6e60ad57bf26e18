/*
 * MediatR request naming a step key and a direction, answered with a list of StepQueue values.
 */
using MediatR;
using Brabenia.Domain.Common;
using System.Collections.Generic;

namespace Brabenia.Application.Method.Queries
{
    public record GetStepQueuesQuery(
        string StepKey,
        string Direction) : IRequest<List<StepQueue>>;
}
