/*
 * Parameterless MediatR request to clear the cache, answered with a bool result.
 */
using MediatR;

namespace Brabenia.Application.Cache.Commands;

public record CacheClearCommand : IRequest<bool>;
