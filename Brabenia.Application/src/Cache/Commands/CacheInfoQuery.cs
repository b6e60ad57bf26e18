/*
 * Parameterless MediatR query whose answer is a list of CacheTypesInfo entries.
 */
using System.Collections.Generic;
using MediatR;
using Brabenia.Domain.Cache;

namespace Brabenia.Application.Cache.Commands;

public record CacheInfoQuery: IRequest<List<CacheTypesInfo>>;
