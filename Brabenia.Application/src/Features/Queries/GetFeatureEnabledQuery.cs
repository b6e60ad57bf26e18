/*
 * A MediatR request carrying one feature key; its handler answers with a nullable bool.
 */
using MediatR;

namespace Brabenia.Application.Features.Queries;

public record GetFeatureEnabledQuery(string FeatureKey) : IRequest<bool?>;
