/*
 * A MediatR request carrying one feature key; its handler answers with a string.
 */
using MediatR;

namespace Brabenia.Application.Features.Queries;

public record GetFeatureValueQuery(string FeatureKey) : IRequest<string>;
