/*
 * MediatR request with no parameters; sending it yields a TokenPowerBIDto.
 */
using Brabenia.Domain.Common.PBI;

namespace Brabenia.Application.Dashboard.Queries;

using MediatR;

public record GetPowerBITokenQuery():IRequest<TokenPowerBIDto>;
